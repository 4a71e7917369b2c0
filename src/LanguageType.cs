namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 界面使用的语言。
    /// </summary>
    public enum LanguageType
    {
        /// <summary>中文</summary>
        Chinese,
        /// <summary>英文</summary>
        English,
        /// <summary>俄文</summary>
        Russian,
        /// <summary>德文</summary>
        German
    }
}
