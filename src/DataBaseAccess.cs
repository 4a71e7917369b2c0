using System.Data;


namespace VELNELIN.CommonLib
{
	/// <summary>
	/// 数据库操作接口类，所有异常均向上抛出
	/// </summary>
	public abstract class DataBaseAccess 
	{
		/// <summary>
		/// 创建数据库
		/// </summary>
		/// <param name="DataBaseName">数据库名</param>
		/// <returns>返回值指示操作结果<see cref="ResStatus"/></returns>
		public abstract ResStatus CreateDatabase(string DataBaseName);

		/// <summary>
		/// 删除数据库
		/// </summary>
		/// <param name="DataBaseName">数据库名</param>
		/// <returns>返回值指示操作结果，<see cref="ResStatus"/></returns>
		public abstract ResStatus DeleteDatabase(string DataBaseName);

		/// <summary>
		/// 启动事务处理
		/// </summary>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus BeginTrans();


		/// <summary>
		/// 提交事务处理
		/// </summary>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus CommitTrans();

		/// <summary>
		/// 建立数据表
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="ParamStr">字段列表串</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus CreateTable(string TableName, string ParamStr);

		/// <summary>
		/// 删除数据表
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus DeleteTable(string TableName);

		/// <summary>
		/// 清空数据表
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ClearTable(string TableName);

		/// <summary>
		/// 往数据表里插入数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// /// <param name="Values">字段值列表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus WriteData(string TableName, string Values);

		/// <summary>
		/// 读取数据表中的所有数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Table">数据表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ReadData(string TableName, out DataTable Table);

		/// <summary>
		/// 读取数据表中符合条件的数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Option">字段名</param>
		/// <param name="KeyValue">字段值</param>
		/// <param name="RecordCnt">读取的记录数</param>
		/// <param name="Table">数据表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ReadData(string TableName, string[] Option, string[] KeyValue,int RecordCnt, out DataTable Table);
 
		/// <summary>
		/// 读取数据表中符合条件的数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="ColName">字段名</param>
		/// <param name="Table">数据表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ReadData(string TableName, string ColName, out DataTable Table);
	 
		/// <summary>
		/// 读取数据表中符合条件的数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Option">字段名</param>
		/// <param name="KeyValue">字段值</param>
		/// <param name="Table">数据表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ReadData(string TableName, string[] Option, string[] KeyValue, out DataTable Table);

		/// <summary>
		/// 读取数据表中符合条件的数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Option">字段名</param>
		/// <param name="KeyValue">字段值</param>
		/// <param name="MinValue">字段值范围最小值</param>
		/// <param name="MaxValue">字段值范围最大值</param>
		/// <param name="Table">数据表</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus ReadData(string TableName, string[] Option, string[] KeyValue, string MinValue, string MaxValue, out DataTable Table);

		/// <summary>
		/// 删除数据表中符合条件的数据
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Option">字段名</param>
		/// <param name="KeyValue">字段值</param>
		/// <returns>返回值指示操作结果</returns>
		public abstract ResStatus DeleteData(string TableName, string[] Option, string[] KeyValue);
	}
}
