/*
 * Holds one file's bytes and descriptive values as a serializable object; its public fields can be
 * written directly, and each matching property only reads them back.
 */
using System;



namespace RATES.BL.UpdateObject
{
    /// <summary>
    /// Serialization covers every field, so any object stored in param1 through param5 must also be
    /// serializable or serializing this object fails.
    /// </summary>
    [System.Serializable]
    public class FileObject
    {
        public int id;
        public String fileName;
        public byte[] fileData;
        public DateTime dateOfFile;
        public String ver;
        public Int64 pId;

        /// <summary>
        /// Untyped slots: whoever reads Param1 through Param5 must cast to the type that was
        /// stored.
        /// </summary>
        public object param1;
        public object param2;
        public object param3;
        public object param4;
        public object param5;


        public int Id
        {
            get { return id; }
        }

        public String FileName
        {
            get { return fileName; }
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so writing into it changes this object's
        /// data.
        /// </summary>
        public byte[] FileData
        {
            get { return fileData; }
        }

        public DateTime DateOfFile
        {
            get { return dateOfFile; }
        }

        public String Ver
        {
            get { return ver; }
        }

        public Int64 PId
        {
            get { return pId; }
        }

        public object Param1
        {
            get { return param1; }
        }

        public object Param2
        {
            get { return param2; }
        }

        public object Param3
        {
            get { return param3; }
        }

        public object Param4
        {
            get { return param4; }
        }

        public object Param5
        {
            get { return param5; }
        }
    }
}
