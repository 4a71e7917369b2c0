/*
 * Groups helpers that share no state: a recursive folder copy, BinaryFormatter byte round trips, a
 * byte-pattern search built on CompareArray, element-wise array comparison, bubble sorts that
 * return sorted copies, minimum and maximum scans, a 16-bit CRC, and plane geometry on lines and
 * PointD points. Most methods report through out parameters together with a bool or ResStatus. The
 * line and distance methods always return true, so a vertical line or a zero slope shows up as
 * infinite or NaN values, not as false.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;
using System.Windows;

namespace VELNELIN.CommonLib
{
    public class UtilityTool
    {
        /// <summary> 
        /// 檔案拷貝
        /// </summary> 
        /// <param name="SourcePath">來源路徑</param> 
        /// <param name="DestPath">目標路徑</param> 
        public bool CopyToNewFolder(string SourcePath, string DestPath)
        {
            // The destination is created before the try, so an error there reaches the caller as
            // an exception rather than as false. An existing folder is reused.
            if (!Directory.Exists(DestPath))//如果目標路徑不存在,則創建一個目錄
            {
                Directory.CreateDirectory(DestPath);
            }
            try
            {
                // Both listings are taken up front. Files are copied first, then each subfolder is
                // copied by a recursive call that creates its own destination folder.
                string[] Directorys = System.IO.Directory.GetDirectories(SourcePath);//得到源目錄的所有子目錄
                string[] file = System.IO.Directory.GetFiles(SourcePath);//得到源目錄中的所有文件
                //複製文件
                if (file.Length != 0)
                {
                    for (int j = 0; j < file.Length; j++)
                    {
                        File.Copy(SourcePath + "\\" + Path.GetFileName(file[j]),
                        DestPath + "\\" + Path.GetFileName(file[j]), true);
                    }
                }
                //遞歸複製子目錄
                if (Directorys.Length != 0)
                {
                    for (int i = 0; i < Directorys.Length; i++)
                    {
                        System.IO.Directory.GetDirectories(SourcePath + "\\" + Path.GetFileName(Directorys[i]));
                        // Path.GetFileName on a folder path yields its last segment, which names
                        // the matching subfolder under DestPath.
                        CopyToNewFolder(SourcePath + "\\" + Path.GetFileName(Directorys[i]),
                            DestPath + "\\" + Path.GetFileName(Directorys[i]));
                    }
                }
            }
            catch (Exception)
            {
                // Any failure ends the copy with false, and files copied before it remain.
                return false;
            }
            return true;
        }

        public ResStatus SerializeObj<T>(T obj, out byte[] DataBuff)
        {
            BinaryFormatter Serializer = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            // BinaryFormatter needs obj's type, and the types it holds, to be marked serializable,
            // as UserAccount is. Failures surface as exceptions, because every completed path
            // returns OK.
            Serializer.Serialize(stream, obj);

            // The buffer is sized to the stream's exact length and gets all its bytes.
            DataBuff = new byte[stream.Length];
            Array.Copy(stream.ToArray(), DataBuff, stream.Length);

            return ResStatus.OK;
        }

        public ResStatus DeserializeObj<T> (byte[] DataBuff, out T obj)
        {
            BinaryFormatter Serializer = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            stream.Write(DataBuff, 0, DataBuff.Length);
            // Write leaves the position at the end of the data, so the stream is rewound before
            // Deserialize reads it.
            stream.Seek(0,System.IO.SeekOrigin.Begin);

            // The cast throws InvalidCastException when the buffer holds a type other than T.
            obj = (T)Serializer.Deserialize(stream);

            return ResStatus.OK;
        }

        /// <summary> 
        /// 搜索byte數組(Target)在另一byte數組(SourceArray)中第一次出現的位置,值從0開始
        /// 沒有出現或任一陣列為空則返回false
        /// </summary> 
        /// <param name="SourceArray">源陣列</param> 
        /// <param name="Target">目標陣列</param> 
        public bool FindData(byte[] SourceArray, byte[] Target, out int Index)
        {
            bool equal = false;
            Index = 0;

            // Index stays 0 on this early false.
            if (Target.Length == 0 || SourceArray.Length == 0)
                return false;

            // tmp is reused as the window buffer at every position.
            byte[] tmp = new byte[Target.Length];
            while (true)
            {
                // The search stops once fewer than Target.Length bytes remain. With SourceArray
                // {1,2,3,2,3} and Target {2,3}, Index 0 compares {1,2}, then Index 1 compares
                // {2,3} and matches, so the result is true with Index 1. With no match, Index is
                // left at the first position that no longer fits, 4 here, and is not reset.
                if (SourceArray.Length - Index < Target.Length)
                {
                    break;
                }
                //從當前位變量Index開始截取和Target同樣長度
                Array.Copy(SourceArray, Index, tmp, 0, Target.Length);
                if (CompareArray(tmp, Target))
                {//當截取的和Target相等時
                    equal = true;
                    break;
                }
                Index++;
            }
            if (equal)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// 比較兩個byte數組是否相等
        /// </summary> 
        public bool CompareArray(byte[] Source, byte[] Target)
        {
            // Two empty arrays count as unequal, and a null array throws when Length is read.
            if (Source.Length == 0 || Target.Length == 0)
                return false;

            if (Source.Length != Target.Length)
            {
                return false;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != Target[i])
                {
                    return false;
                }
            }
            return true;
        }

        public bool CompareArray(int[] Source, int[] Target)
        {
            if (Source.Length == 0 || Target.Length == 0)
                return false;

            if (Source.Length != Target.Length)
            {
                return false;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != Target[i])
                {
                    return false;
                }
            }
            return true;
        }

        public bool CompareArray(Int64[] Source, Int64[] Target)
        {
            if (Source.Length == 0 || Target.Length == 0)
                return false;

            if (Source.Length != Target.Length)
            {
                return false;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != Target[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A NaN element makes the arrays unequal even when both hold NaN at that spot, while 0.0
        /// and -0.0 compare equal.
        /// </summary>
        public bool CompareArray(float[] Source, float[] Target)
        {
            if (Source.Length == 0 || Target.Length == 0)
                return false;

            if (Source.Length != Target.Length)
            {
                return false;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != Target[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The same float rules hold for doubles: NaN never matches and signed zeros match.
        /// </summary>
        public bool CompareArray(double[] Source, double[] Target)
        {
            if (Source.Length == 0 || Target.Length == 0)
                return false;

            if (Source.Length != Target.Length)
            {
                return false;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != Target[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 排序陣列(bubble sort)
        /// </summary>
        /// <param name="Ascend">数组的升序或降序</param>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">目標陣列</param>
        public bool SortArray(bool Ascend, byte[] Source, out byte[] Destiny)
        {
            if (Source == null)
            {
                Destiny = null;
                return false;
            }
            // The sort runs on a copy, so the caller's array keeps its order.
            Source = (byte[])Source.Clone();
            Destiny = new byte[Source.Length];
            int i, j;
            byte temp;
            if (Ascend == true)
            {
                // Each outer pass moves the largest of the first Length-i elements to index
                // Length-i-1. Because only strictly greater values swap, equal values keep their
                // order. An empty or one-element array skips both loops and comes back as a copy
                // with true.
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] > Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            else
            {
                // Descending order uses < instead, so each pass moves the smallest remaining value
                // to the end.
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] < Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            // Source is the sorted clone at this point, so Destiny receives the sorted values.
            Array.Copy(Source, Destiny, Source.Length);
            return true;
        }

        /// <summary>
        /// 排序陣列(bubble sort)
        /// </summary>
        /// <param name="Ascend">数组的升序或降序</param>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">目標陣列</param>
        public bool SortArray(bool Ascend, int[] Source, out int[] Destiny)
        {
            if (Source == null)
            {
                Destiny = null;
                return false;
            }
            // The sort runs on a copy, so the caller's array keeps its order.
            Source = (int[])Source.Clone();
            // This is the same bubble sort as the byte overload, on int values.
            Destiny = new int[Source.Length];
            int i, j, temp;
            if (Ascend == true)
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] > Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] < Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            Array.Copy(Source, Destiny, Source.Length);
            return true;
        }

        /// <summary>
        /// 排序陣列(bubble sort)
        /// </summary>
        /// <param name="Ascend">数组的升序或降序</param>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">目標陣列</param>
        public bool SortArray(bool Ascend, long[] Source, out long[] Destiny)
        {
            if (Source == null)
            {
                Destiny = null;
                return false;
            }
            // The sort runs on a copy, so the caller's array keeps its order.
            Source = (long[])Source.Clone();
            // This is the same bubble sort, on long values.
            Destiny = new long[Source.Length];
            int i, j;
            long temp;
            if (Ascend == true)
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] > Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] < Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            Array.Copy(Source, Destiny, Source.Length);
            return true;
        }

        /// <summary>
        /// 排序陣列(bubble sort)
        /// </summary>
        /// <param name="Ascend">数组的升序或降序</param>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">目標陣列</param>
        public bool SortArray(bool Ascend, double[] Source, out double[] Destiny)
        {
            if (Source == null)
            {
                Destiny = null;
                return false;
            }
            // The sort runs on a copy, so the caller's array keeps its order.
            Source = (double[])Source.Clone();
            // This is the same bubble sort, on double values. A NaN compares false both ways, so
            // it never swaps.
            Destiny = new double[Source.Length];
            int i, j;
            double temp;
            if (Ascend == true)
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] > Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < Source.Length - 1; i++)
                {
                    for (j = 0; j < Source.Length - i - 1; j++)
                    {
                        if (Source[j] < Source[j + 1])
                        {
                            temp = Source[j];
                            Source[j] = Source[j + 1];
                            Source[j + 1] = temp;
                        }
                    }
                }
            }
            Array.Copy(Source, Destiny, Source.Length);
            return true;
        }

        /// <summary>
        /// 排序陣列(bubble sort)
        /// </summary>
        /// <param name="Ascend">数组的升序或降序</param>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">目標陣列</param>
        public bool SortArray(bool Ascend, double[] Source, out double[] Destiny, int SortDepend, int Interval)
        {
            if (Source == null)
            {
                Destiny = null;
                return false;
            }
            else if (Source.Length % Interval != 0)
            {
                Destiny = null;
                return false;
            }
            else if (SortDepend >= Interval)
            {
                Destiny = null;
                return false;
            }
            // The sort runs on a copy, so the caller's array keeps its order.
            Source = (double[])Source.Clone();
            Destiny = new double[Source.Length];
            int i, j;
            double[][] Temp = new double[Interval][];
            double tempD; int TempI;
            int ArrayLen = Source.Length / Interval;
            // The flat array is split into one column per field, with Temp[j1][r] holding field j1
            // of record r. Source {3,30,1,10,2,20} with Interval 2 gives Temp[0] {3,1,2} and
            // Temp[1] {30,10,20}.
            for (int j1 = 0; j1 < Interval; j1++)
            {
                Temp[j1] = new double[ArrayLen];
                for (TempI = 0; TempI < ArrayLen; TempI++)
                {
                    Temp[j1][TempI] = Source[TempI * Interval + j1];
                }
            }
            if (Ascend == true)
            {
                for (i = 0; i < Temp[SortDepend].Length - 1; i++)
                {
                    for (j = 0; j < Temp[SortDepend].Length - i - 1; j++)
                    {
                        if (Temp[SortDepend][j] > Temp[SortDepend][j + 1])
                        {
                            // Swapping every column at the same row moves whole records, so their
                            // fields stay together. Sorting the example ascending on field 0 gives
                            // Temp[0] {1,2,3} and Temp[1] {10,20,30}.
                            for (int j1 = 0; j1 < Interval; j1++)
                            {
                                tempD = Temp[j1][j];
                                Temp[j1][j] = Temp[j1][j + 1];
                                Temp[j1][j + 1] = tempD;
                            }
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < Temp[SortDepend].Length - 1; i++)
                {
                    for (j = 0; j < Temp[SortDepend].Length - i - 1; j++)
                    {
                        if (Temp[SortDepend][j] < Temp[SortDepend][j + 1])
                        {
                            for (int j1 = 0; j1 < Interval; j1++)
                            {
                                tempD = Temp[j1][j];
                                Temp[j1][j] = Temp[j1][j + 1];
                                Temp[j1][j + 1] = tempD;
                            }
                        }
                    }
                }
            }
            // The columns are interleaved back into record order, giving {1,10,2,20,3,30} for the
            // example.
            for (int j1 = 0; j1 < Interval; j1++)
            {
                for (TempI = 0; TempI < ArrayLen; TempI++)
                {
                    Source[TempI * Interval + j1] = Temp[j1][TempI];
                }
            }
            Array.Copy(Source, Destiny, Source.Length);
            return true;
        }

        /// <summary>
        /// 搜尋陣列最大值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最大值</param>
        public bool MaxArray(int[] Source, out int Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            // The scan starts from the first element, so a one-element array returns that element.
            // Only strictly larger values replace Temp.
            int Temp = Source[0];

            for (i = 1; i < Source.Length; i++)
            {
                if (Temp < Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最大值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最大值</param>
        public bool MaxArray(byte[] Source, out byte Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            // This is the same scan, over bytes.
            byte Temp = Source[0];

            for (i = 1; i < Source.Length; i++)
            {
                if (Temp < Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最大值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最大值</param>
        public bool MaxArray(long[] Source, out long Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            long Temp = Source[0];

            for (i = 1; i < Source.Length; i++)
            {
                if (Temp < Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最大值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最大值</param>
        public bool MaxArray(double[] Source, out double Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            double Temp = Source[0];

            // Any comparison with NaN is false, so a NaN after the first element never replaces
            // Temp, while a NaN in the first slot is returned.
            for (i = 1; i < Source.Length; i++)
            {
                if (Temp < Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最小值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最小值</param>
        public bool MinArray(int[] Source, out int Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            int Temp = Source[0];

            // This mirrors MaxArray, with only strictly smaller values replacing Temp.
            for (i = 1; i < Source.Length; i++)
            {
                if (Temp > Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最小值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最小值</param>
        public bool MinArray(byte[] Source, out byte Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            byte Temp = Source[0];

            for (i = 1; i < Source.Length; i++)
            {
                if (Temp > Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最小值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最小值</param>
        public bool MinArray(long[] Source, out long Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            long Temp = Source[0];

            for (i = 1; i < Source.Length; i++)
            {
                if (Temp > Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// 搜尋陣列最小值
        /// </summary>
        /// <param name="Source">源陣列</param>
        /// <param name="Destiny">搜尋的最小值</param>
        public bool MinArray(double[] Source, out double Destiny)
        {
            if (Source == null || Source.Length == 0)
            {
                Destiny = 0;
                return false;
            }
            int i;
            double Temp = Source[0];

            // As in the double maximum scan, a NaN is returned only when it sits in the first
            // slot.
            for (i = 1; i < Source.Length; i++)
            {
                if (Temp > Source[i])
                    Temp = Source[i];
            }
            Destiny = Temp;
            return true;
        }

        /// <summary>
        /// CRC產生函式
        /// </summary>
        /// <param name="Buff">緩衝區</param>
        /// <param name="Num">計算長度</param>
        /// <param name="CrcH">CRC High-Byte</param>
        /// <param name="CrcL">CRC Low-Byte</param>
        public void CRCCal(byte[] Buff, int Num, out byte CrcH, out byte CrcL)
        {
            int Crc;
            int i = 0;


            // The register starts at 0xFFFF and takes the first Num bytes of Buff in order. With
            // Num 0 it stays 0xFFFF, so both out bytes are 0xFF. A Num above Buff.Length throws.
            Crc = 0xFFFF;
            for (i = 0; i < Num; i++)
            {
                Crc = CrcCal(Buff[i], 0xA001, Crc);
            }
            // CrcL gets the upper 8 bits of the register (Crc / 256) and CrcH the lower 8 (Crc %
            // 256). A register of 0x1234 gives CrcL 0x12 and CrcH 0x34. ToByte never overflows,
            // because Crc stays within 0..0xFFFF.
            CrcL = System.Convert.ToByte((Crc / 256));
            CrcH = System.Convert.ToByte((Crc % 256));
        }

        /// <summary>
        /// CRC產生函式
        /// </summary>
        /// <param name="Data">CRC起始值是0就直接填0即可</param>
        /// <param name="GenPoly">0XA001</param>
        /// <param name="CrcData">將所有資料每筆都執行一次</param>
        private int CrcCal(int Data, int GenPoly, int CrcData)
        {
            // Doubling first lets the halving at the top of each pass expose bit 0 on the first
            // pass and each higher bit after it. The eight passes therefore read Data least
            // significant bit first, and since both values are non-negative, /2 acts as a right
            // shift.
            Data *= 2;
            for (int Bnum = 8; Bnum > 0; Bnum--)
            {
                Data /= 2;
                // When the data bit differs from the register's low bit, the shifted register is
                // XORed with GenPoly; otherwise it is only shifted. With Data 1 and register
                // 0xFFFF the bits match, so the register becomes 0x7FFF.
                if (((Data ^ CrcData) & 1) == 1)
                {
                    CrcData = ((CrcData / 2) ^ GenPoly);
                }
                else
                    CrcData /= 2;
            }
            return CrcData;
        }

        public bool Quadratic(double a, double b, double c, out double[] result)
        {
            // tmp is the discriminant. For a 1, b -3, c 2, tmp is 1, so result[0] is (1+3)/2 = 2
            // and result[1] is (-1+3)/2 = 1. result[0] always takes +sqrt. A zero discriminant
            // gives the same root twice, and an a of 0 divides by zero, giving infinite or NaN
            // roots with true.
            double tmp = Math.Pow(b, 2) - (4 * a * c);
            if (tmp < 0)
            {
                result = null;
                return false;
            }
            result = new double[2];
            result[0] = (Math.Sqrt(tmp) - b) / (2.0 * a);
            result[1] = ((0.0 - Math.Sqrt(tmp)) - b) / (2.0 * a);
            return true;
        }

        public bool PointOnLine(bool Normal, double k, double b, double x, out double y)
        {
            // With Normal set the method evaluates y = kx + b. Otherwise it solves the same line
            // for x, treating the x argument as a y value. For k 2, b 1 and x 5 the results are 11
            // and 2. A k of 0 in the second form gives an infinite or NaN result.
            if (Normal)
                y = k * x + b;
            else
                y = (x - b) / k;
            return true;
        }

        public bool PointToLine(double x1, double y1, double x2, double y2, out double k, out double b)
        {
            // This gives the slope and intercept through two points, so (0,1) and (2,5) give k 2
            // and b 1. Equal x values make k infinite or NaN, because double division does not
            // throw.
            k = (y2 - y1) / (x2 - x1);
            b = y1 - x1 * k;
            return true;
        }

        public bool AngleLineLine(
            double Ax1, double Ay1, double Ax2, double Ay2,
            double Bx1, double By1, double Bx2, double By2, out double Angle)
        {
            double AK, AB;
            PointToLine(Ax1, Ay1, Ax2, Ay2, out AK, out AB);
            double BK, BB;
            PointToLine(Bx1, By1, Bx2, By2, out BK, out BB);

            // Applies tan(angle) = (k2 - k1) / (1 + k1·k2) to the two slopes and returns its
            // arctangent in radians between -π/2 and π/2, signed from line A to line B. Slopes 0
            // and 1 give π/4. Perpendicular lines make the denominator 0, so Atan gets an infinity
            // and returns ±π/2.
            double tmp = (BK - AK) / (1 + (AK * BK));
            Angle = Math.Atan(tmp);
            return true;
        }

        public bool PointToPoint(
            double x1, double y1, double x2, double y2, out double Dis)
        {
            // This is the Euclidean distance: (0,0) to (3,4) gives 5.
            Dis = Math.Sqrt(
                Math.Pow(y2 - y1, 2) + Math.Pow(x2 - x1, 2));
            return true;
        }

        public PointD RotatePoint(PointD InputPoint, double Theta)
        {
            PointD OutputPoint = new PointD();
            // Theta is in degrees and converted to radians. The rotation matrix turns the point
            // counterclockwise about (0,0) for a positive angle on axes with y pointing up. (1,0)
            // turned by 90 gives about (0,1), with X a tiny rounding value rather than exactly 0.
            double Sita = (Theta * Math.PI) / 180.0;
            OutputPoint.X = (InputPoint.X) * Math.Cos(Sita) - (InputPoint.Y) * Math.Sin(Sita);
            OutputPoint.Y = (InputPoint.X) * Math.Sin(Sita) + (InputPoint.Y) * Math.Cos(Sita);

            return OutputPoint;
        }

        public PointD SystemTranslatePoint(PointD InputPoint, PointD NewOrigin)
        {
            PointD OutputPoint = new PointD();
            // The point is expressed in axes whose origin is NewOrigin, so (5,3) with origin (2,1)
            // gives (3,2). Nothing is rotated or scaled.
            OutputPoint.X = InputPoint.X - NewOrigin.X;
            OutputPoint.Y = InputPoint.Y - NewOrigin.Y;

            return OutputPoint;
        }

        public PointD RotatePoint(PointD OriginPoint, PointD InputPoint, double Theta)
        {
            PointD StandardPoint = new PointD();
            PointD BufferPoint = new PointD();
            // The point is shifted to coordinates relative to OriginPoint, rotated as in the
            // one-point overload, then shifted back. Origin (1,1), input (2,1) and Theta 90 give
            // about (1,2).
            StandardPoint.X = InputPoint.X - OriginPoint.X;
            StandardPoint.Y = InputPoint.Y - OriginPoint.Y;
            double Sita = (Theta * Math.PI) / 180.0;

            BufferPoint.X = (StandardPoint.X) * Math.Cos(Sita) - (StandardPoint.Y) * Math.Sin(Sita);
            BufferPoint.Y = (StandardPoint.X) * Math.Sin(Sita) + (StandardPoint.Y) * Math.Cos(Sita);

            PointD OutputPoint = new PointD();
            OutputPoint.X = BufferPoint.X + OriginPoint.X;
            OutputPoint.Y = BufferPoint.Y + OriginPoint.Y;

            return OutputPoint;
        }

        public PointD FindRotatePoint(PointD InputPoint1, PointD InputPoint2, double Theta)
        {
            double x1 = InputPoint1.X;
            double y1 = InputPoint1.Y;
            double x2 = InputPoint2.X;
            double y2 = InputPoint2.Y;

            double C, S;

            double theta = Theta * Math.PI / 180.0;

            C = Math.Cos(theta);
            S = Math.Sin(theta);

            // Solves for the center about which rotating InputPoint1 by Theta degrees lands on
            // InputPoint2. P is 1/(1 - cos Theta), so a Theta of 0 makes P infinite and the
            // coordinates NaN.
            double P = 1.0 / (1 - C);

            PointD OriginPoint = new PointD();

            // For InputPoint1 (1,0), InputPoint2 (0,1) and Theta 90, C is 0, S is 1 and P is 1.
            // Both formulas then reduce to 0, so the center is (0,0).
            double x = (x2 * P - x1 * C * P + y1 * S * P - y2 * S * Math.Pow(P, 2) + y1 * S * C * Math.Pow(P, 2) + x1 * Math.Pow(S, 2) * Math.Pow(P, 2)) / (1 + Math.Pow(S, 2) * Math.Pow(P, 2));
            double y = (y2 * P - y1 * C * P - x1 * S * P + x2 * S * Math.Pow(P, 2) - x1 * S * C * Math.Pow(P, 2) + y1 * Math.Pow(S, 2) * Math.Pow(P, 2)) / (1 + Math.Pow(S, 2) * Math.Pow(P, 2));
            OriginPoint.X = x;
            OriginPoint.Y = y;

            return OriginPoint;
        }

        public PointD FindRotatePoint(PointD InputPoint1, PointD InputPoint2, PointD InputPoint3)
        {
            double K12, K23;
            double x1 = InputPoint1.X;
            double y1 = InputPoint1.Y;
            double x2 = InputPoint2.X;
            double y2 = InputPoint2.Y;
            double x3 = InputPoint3.X;
            double y3 = InputPoint3.Y;

            double mx12 = (x1 + x2) / 2;
            double my12 = (y1 + y2) / 2;
            double mx23 = (x3 + x2) / 2;
            double my23 = (y3 + y2) / 2;
            // Intersects the perpendicular bisectors of segments 1–2 and 2–3, which gives the
            // point equally far from all three, the center of the circle through them. For (1,0),
            // (0,1) and (-1,0), the segment slopes are -1 and 1 and the bisector slopes 1 and -1.
            // Both intercepts are 0, so the center is (0,0).
            K12 = (y1 - y2) / (x1 - x2);
            K23 = (y2 - y3) / (x2 - x3);
            // A segment whose points share a y value has slope 0, which makes its bisector slope
            // infinite. Collinear points give parallel bisectors, so the final divisions are by 0
            // and the coordinates are not finite.
            double k12Bak = -1 / K12;
            double b1;
            double k23Bak = -1 / K23;
            double b2; b1 = my12 - mx12 * k12Bak;
            b2 = my23 - mx23 * k23Bak;

            PointD OriginPoint = new PointD();
            OriginPoint.X = (b2 - b1) / (k12Bak - k23Bak);
            OriginPoint.Y = (b1 * k23Bak - b2 * k12Bak) / (k23Bak - k12Bak);

            return OriginPoint;
        }

        public PointD FindRotatePoint(PointD InputPoint1, PointD InputPoint2, PointD InputPoint3, PointD InputPoint4)
        {
            double K12, K34, b1, b2;
            double x1 = InputPoint1.X;
            double y1 = InputPoint1.Y;
            double x2 = InputPoint2.X;
            double y2 = InputPoint2.Y;
            double x3 = InputPoint3.X;
            double y3 = InputPoint3.Y;
            double x4 = InputPoint4.X;
            double y4 = InputPoint4.Y;

            double mx12 = (x1 + x2) / 2;
            double my12 = (y1 + y2) / 2;
            double mx34 = (x3 + x4) / 2;
            double my34 = (y3 + y4) / 2;
            // Uses segments 1–2 and 3–4, so the result is equally far from points 1 and 2 and from
            // points 3 and 4. When point 1 turns into point 2 and point 3 into point 4 about one
            // center, this finds that center. The zero-slope and parallel cases behave as in the
            // three-point overload.
            K12 = (y1 - y2) / (x1 - x2);
            K34 = (y4 - y3) / (x4 - x3);
            double k12Bak = -1 / K12;
            double k34Bak = -1 / K34;
            b1 = my12 - mx12 * k12Bak;
            b2 = my34 - mx34 * k34Bak;

            PointD OriginPoint = new PointD();
            OriginPoint.X = (b2 - b1) / (k12Bak - k34Bak);
            OriginPoint.Y = (b1 * k34Bak - b2 * k12Bak) / (k34Bak - k12Bak);

            return OriginPoint;
        }
    }
    
}
