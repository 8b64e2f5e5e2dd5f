/*
 * Collects every byte-array resource embedded in the project's Resources class and describes each
 * one as a FileData holding the raw bytes plus version and file-name details. AllFiles finds the
 * resource getters by reflection and passes each byte array to FileData. The FileData constructor
 * writes the bytes to a temp file just long enough to read its version resource and, when it is a
 * managed assembly, its assembly version. A resource whose getter or metadata read throws is left
 * out instead of failing the whole list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
/*
 * RATES_DDL_Resource, Used for deploying dlls on the machine service when it does not exist on the target pc.
*/

namespace RATES.Updates.DSResource
{
    public static class Files
    {
        public static List<FileData> AllFiles()
        {
            List<FileData> data = new List<FileData>();            
            // Static and instance, public and non-public methods are all listed; only property
            // getters that return byte arrays get past the filters below.
            MethodInfo[] props = typeof(RATES.Updates.DSResource.Properties.Resources).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.GetProperty);
            byte[] retData = null;
            FileData fd = null;
            foreach (MethodInfo prop in props)
            {
                try
                {
                    MethodInfo meth = prop;
                    if (meth == null) continue;
                    if (!meth.Name.Contains("get_")) continue;                    
                    if (meth.ReturnType != typeof(Byte[])) continue;
                    // The getter is invoked with a null target, so only static getters return
                    // data; an instance getter throws and the outer catch skips it.
                    retData = meth.Invoke(null, null) as byte[];
                    if (retData == null) continue;
                    // Got some data
                    try
                    {
                        fd = new FileData(retData);
                        if (fd == null) continue;
                        data.Add(fd);
                        fd = null;
                    }
                    catch { fd = null;  }
                }
                catch { }
            }            
            return data;
        }
        public class FileData
        {
            private byte[] data;
            private string assemblyVersion = "";
            private string productVersion;
            private string fileVersion;
            private int intVer;
            private DateTime writeTime;
            private DateTime creationTime;
            private string originalFilename;
            /// <summary>
            /// The metadata is read from the bytes written to a throwaway temp file, which is
            /// deleted afterwards; a failed delete is ignored.
            /// </summary>
            public FileData(byte[] data)
            {
                this.data = data;
                string path = Path.GetTempFileName();
                File.WriteAllBytes(path, data);

                FileInfo fi = new FileInfo(path);
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(path);
                this.originalFilename = fvi.OriginalFilename;
                this.productVersion = fvi.ProductVersion;
                this.fileVersion = fvi.FileVersion;
                this.writeTime = fi.LastWriteTime;
                this.creationTime = fi.CreationTime;
                try
                {
                    // This throws for native or non-assembly files, which leaves assemblyVersion
                    // as the empty string.
                    AssemblyName an = AssemblyName.GetAssemblyName(path);
                    if (an != null)
                    {
                        this.assemblyVersion = an.Version.ToString();
                    }
                }         
                catch { }
                try
                {
                    File.Delete(path);
                }
                catch { }
            }

            public byte[] Data { get { return data; } }
            /// <summary>
            /// The assembly version is returned when one was read; otherwise the Win32 product
            /// version is returned, and that may be null.
            /// </summary>
            public string ProductVersion { get { return AssemblyVersion == "" ? productVersion : AssemblyVersion; } }
            public string FileVersion { get { return fileVersion; } }
            public int IntVer { get { int v; return int.TryParse((ProductVersion ?? "").Replace(".", ""), out v) ? v : 0; } }
            public DateTime WriteTime { get { return writeTime; } }
            public DateTime CreationTime { get { return creationTime; } }
            public string OriginalFilename { get { return originalFilename; } }
            public string AssemblyVersion { get { return assemblyVersion; } }            
        }
    }
}
