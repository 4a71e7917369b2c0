/*
 * Turns an object of any type into a byte array with DataContractSerializer and back, using an
 * in-memory stream. Both methods return ResStatus.OK whenever the serializer returns, so a failure
 * shows up only as an exception.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;


namespace VELNELIN.CommonLib
{
    public class ZaltatecSerialize
    {
        public ZaltatecSerialize()
        { 
 
        }

        public ResStatus SerializeObj<T>(T obj, out byte[] DataBuff)
        {
            DataContractSerializer ds = new DataContractSerializer(typeof(T));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ds.WriteObject(ms, obj);
            DataBuff = new byte[ms.Length];

            System.Array.Copy(ms.ToArray(), DataBuff, ms.Length);
            return ResStatus.OK;
        }

        public ResStatus DeserializeObj<T>(byte[] DataBuff, out T obj)
        {
            DataContractSerializer ds = new DataContractSerializer(typeof(T));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.Write(DataBuff, 0, DataBuff.Length);
            // Write leaves the position at the end of the stream, so it is rewound for ReadObject
            // to start at the first byte.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            obj = (T)ds.ReadObject(ms);
            return ResStatus.OK;
        }
    }
}
