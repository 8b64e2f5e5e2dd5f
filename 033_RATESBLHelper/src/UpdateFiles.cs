/*
 * Represents one update file built from a data row, and caches lists of such files per last-known
 * version. BaseConverter fills an empty instance from the row and unpacks compressed entries.
 * LoadFiles gets the list for a version from UpdaterObjct. UpdateFilesCachedControl keeps each
 * non-null list in a static list, so later requests for the same version reuse it instead of
 * loading again.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Collections.Generic;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.IO.Helper;







namespace RATES.BL.Helper
{
    [Serializable]
    public class UpdateFiles : BASE
    {

        private string fileName;
        private byte[] fileData;
        private DateTime dateOfFile;
        private string ver;

        /// <summary>
        /// Neither constructor sets pId or the five params, so they keep their defaults unless
        /// FillBy assigns them.
        /// </summary>
        private long pId;

        private object param1;
        private object param2;
        private object param3;
        private object param4;
        private object param5;


        /// <summary>
        /// Used by BaseConverter to get an empty object for FillBy to populate.
        /// </summary>
        private UpdateFiles()
            : base()
        {
        }

        public UpdateFiles(string FileName, byte[] FileData, DateTime DateOfFile, string Ver)
            : base()
        {
            fileName = FileName;
            fileData = FileData;
            dateOfFile = DateOfFile;
            ver = Ver;
        }

        #region "Properties"


        public string FileName
        {
            get { return fileName; }
        }

        public byte[] FileData
        {
            get { return fileData; }
        }

        public DateTime DateOfFile
        {
            get { return dateOfFile; }
        }

        public string Ver
        {
            get { return ver; }
        }

        public long PId
        {
            get { return pId; }
        }

        #region params 1 - 5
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
        #endregion params 1 - 5
        #endregion properties



        /// <summary>
        /// Builds an update file object from a data row
        /// </summary>
        public static UpdateFiles BaseConverter(DataRow dr)
        {
            try
            {
                UpdateFiles f = new UpdateFiles();
                f.FillBy(dr);

                // A name containing .RAZ marks zipped data. The bytes are extracted and every .RAZ
                // is removed from the name, so "App.exe.RAZ" becomes "App.exe".
                if (f.fileName.Contains(".RAZ"))
                {
                    f.fileData = Compressors.Zip.Extract(f.fileData);
                    f.fileName = f.fileName.Replace(".RAZ", "");
                }
                return f;
            }
            catch { }
            // Any failure, including a null file name from the row, returns null instead of
            // throwing.
            return null;
        }





        /// <summary>
        /// Given last version controled on DataBase returns newer one
        /// </summary>
        /// <param name="lastVer"></param>
        /// <returns></returns>
        public static List<UpdateFiles> LoadFiles(string lastVer)
        {
            return UpdaterObjct.LoadForVer(lastVer);
        }

    }











    [Serializable]
    public class UpdateFilesCachedControl
    {


        private string forLastVer;
        private List<UpdateFiles> cachedFiles;

        /// <summary>
        /// Private, so instances are created only by GetNewerForVer.
        /// </summary>
        private UpdateFilesCachedControl()
        {
            forLastVer = "";
        }


        public string ForLastVer
        {
            get { return forLastVer; }
        }

        /// <summary>
        /// This method return newer update for any ForLastVer
        /// </summary>
        public List<UpdateFiles> CachedFiles
        {
            get
            {
                // Never returns null; an empty list is created on first read.
                if (cachedFiles == null)
                    cachedFiles = new List<UpdateFiles>();

                return cachedFiles;
            }
        }



        /// <summary>
        /// Shared by all callers and only ever appended to here, so each version loaded once stays
        /// cached for the life of the process.
        /// </summary>
        private static List<UpdateFilesCachedControl> loadedData;

        public static UpdateFilesCachedControl GetNewerForVer(string lastVer)
        {
            UpdateFilesCachedControl _data = null;
            foreach (UpdateFilesCachedControl data in LoadedData())
            {
                // Versions must match as exact strings.
                if (data.ForLastVer == lastVer)
                {
                    _data = data;
                    break;
                }
            }
            if (_data == null)
            {
                try
                {
                    List<UpdateFiles> ufl = UpdateFiles.LoadFiles(lastVer);
                    // A null list is not cached, so the next request for that version loads again.
                    // A load exception is swallowed and null is returned.
                    if (ufl != null)
                    {
                        _data = new UpdateFilesCachedControl();

                        _data.cachedFiles = ufl;
                        _data.forLastVer = lastVer;
                    }
                    if (_data != null)
                        LoadedData().Add(_data);
                }
                catch { }
            }
            return _data;
        }

        public static List<UpdateFilesCachedControl> LoadedData()
        {
            if (loadedData == null)
            {
                loadedData = new List<UpdateFilesCachedControl>();
            }
            return loadedData;
        }

    }
}
