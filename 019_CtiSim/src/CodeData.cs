using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Diagnostics;

//This class defines what data will be Serialized(Save to disk) or Deserialized (Loaded from disk).
namespace CtiSim
{
    /// <summary>
    /// BinaryFormatter needs this attribute; renaming or removing fields can break reading files
    /// already saved.
    /// </summary>
    [Serializable()]
    [DebuggerNonUserCode()]
    public class CodeData
    {
        public string SysId1;
        public string SysId2;
        public string SysId3;
        public string SysName;
        public string ServerName;
        /// <summary>
        /// T3ID is a 32-bit integer, unlike the other fields, which are strings.
        /// </summary>
        public Int32 T3ID;
        public string ACD;

        public CodeData(string SysId1, string SysId2, string SysId3, string SysName, string ServerName, Int32 T3ID, string ACD)
        {
            this.SysId1 = SysId1;
            this.SysId2 = SysId2;
            this.SysId3 = SysId3;
            this.SysName = SysName;
            this.ServerName = ServerName;
            this.T3ID = T3ID;
            this.ACD = ACD;
        }
        //Save the data file to disk
        public static void Save(CodeData data, String fileName)
        {
            BinaryFormatter bf = new BinaryFormatter();
            try
            {
                // FileMode.Create replaces an existing file; if Serialize throws, the stream is
                // left open and the file may be empty or partial.
                Stream s = File.Open(fileName, FileMode.Create);
                bf.Serialize(s, data); //Serialize directly to the file.
                s.Close();
            }
            catch { }
        }

        //Load the data file from disk
        public static CodeData Load(string fileName)
        {
            CodeData data = null;
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder stops the file from naming any type other than CodeData.
                bf.Binder = new CodeDataBinder();
                Stream s = File.Open(fileName, FileMode.Open);
                try
                {
                    data = (CodeData)bf.Deserialize(s); //Deserialize directly from the file
                }
                catch
                {
                    // A bad or unexpected file gives null, the same as a missing file, so callers
                    // must check for null.
                    data = null;
                }
                finally
                {
                    s.Close();
                    s.Dispose();
                }
            }
            catch { }
            return data;
        }

        //Only allow the CodeData type to be read from the file
        private sealed class CodeDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the exact full name of CodeData binds; Int32 and String fields resolve
                // without asking the binder, so any other type name makes Deserialize throw.
                if (typeName == typeof(CodeData).FullName)
                {
                    return typeof(CodeData);
                }
                throw new SerializationException("Unexpected type in data file: " + typeName);
            }
        }
    }
}
