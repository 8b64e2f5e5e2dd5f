using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;



#pragma warning disable 1591
namespace TELVEVIO.IO.Helper
{
    /// <summary>
    /// این کلاس در مدل های دیگر نیز استفاده شده و تنها ویژگی اختصاصی ندارد
    /// حتی این قابل دسترس بودن در همه پروژه ها بسیار بالاست زیرا بیشتر واحد های نرم افزاری به آن نیاز دارند 
    /// و با نوشتن در واحد های دیگر نهایتا منجر به ایجاد مشکلاتی در بروز رسانی می شود
    /// هر ویژگی که در آینده لازم باشد می بایست در بین کلاس های دیگر بیاید که باعث سربارگیری نشود ولی فعالیت درست ایجاد شود
    /// we are dealing with Shared_Internal_Folder as holding area
    /// </summary>
    public class Application
    {
        public const string COName= "SolroLix";        
        static string aPPRunPath = string.Empty;
        /// <summary>
        /// مسیر برنامه ای که اجرا می شود
        /// </summary>
        public static string AppRunPath {
         get {
            if (aPPRunPath == string.Empty)
                aPPRunPath = Files.AddBackSlash(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));
            return aPPRunPath;
           }
        }
        static string companyFolderForAllUser = string.Empty;
        static string applicationConfigFolder = string.Empty;
        /// <summary>
        /// مسیر تنظیمات برنامه
        /// </summary>
        public static string ApplicationConfigFolder {
         get {
            if (applicationConfigFolder == string.Empty)
                {
                    applicationConfigFolder =AppRunPath +@"Config\";
                    if (!Directory.Exists(applicationConfigFolder))
                    {
                        try  {  Directory.CreateDirectory(applicationConfigFolder); }
                        catch {  }
                    }
                }
            
            return applicationConfigFolder;
           }
        }
        static string applicationSaveDataFolder = string.Empty;
        /// <summary>
        /// مسیر داده های ذخیره شده در برنامه
        /// </summary>
        public static string ApplicationSaveDataFolder
        {
            get
            {
                if (applicationSaveDataFolder == string.Empty)
                {
                    applicationSaveDataFolder = AppRunPath +"APData\\";
                    if (!Directory.Exists(applicationSaveDataFolder))
                    {
                        try { Directory.CreateDirectory(applicationSaveDataFolder); }
                        catch {  }
                    }
                }

                return applicationSaveDataFolder;
            }
        }

        public static string CompanyFolderForAllUser
        {
            get
            {
                if (companyFolderForAllUser == string.Empty)
                {
                    companyFolderForAllUser = Files.AddBackSlash(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)) + COName + "\\";
                    try
                    {
                        if (!Directory.Exists(companyFolderForAllUser))
                        {
                            Directory.CreateDirectory(companyFolderForAllUser);
                        }
                    }
                    catch  { }
                }
                return companyFolderForAllUser;
            }
        }

        static string errorPath = string.Empty;
        /// <summary>
        /// مسیر گزارش خطا
        /// </summary>
        public static string ErrorPath
        {
          get
          { 
            if (errorPath == string.Empty)
            {
                errorPath = CompanyFolderForAllUser + "Errs\\";
                try  
                {
                    if (!Directory.Exists(errorPath)) {
                        Directory.CreateDirectory(errorPath);
                    }
                }
                catch { }   
            }
            return errorPath;
         }
    }
        //ErrorPathOnAppRunPath
        static string errorPathOnAppRunPath = string.Empty;
        /// <summary>
        /// مسیر گزارش خطا در مسیر پوشه اجرایی برنامه نه در پوشه عمومی نرم افزاری
        /// </summary>
        public static string ErrorPathOnAppRunPath
        {
            get
            {
                if (errorPathOnAppRunPath == string.Empty)
                {
                    errorPathOnAppRunPath = AppRunPath + "InternalErrs\\";
                    try
                    {
                        if (!Directory.Exists(errorPathOnAppRunPath))
                        {
                            Directory.CreateDirectory(errorPathOnAppRunPath);                            
                        }
                    }
                    catch { }
                }
                return errorPathOnAppRunPath;
            }
        }

        static string applicationName = string.Empty;
        /// <summary>
        /// نام محصول و برنامه مانند اتوموبیل
        /// </summary>
        public static string ApplicationName
        {
            get
            {                
                return System.Windows.Forms.Application.ProductName;
            }

        }

        public static string Version
        {
            get
            {
                return System.Windows.Forms.Application.ProductVersion;
            }
        }

        public static string XStarterForAFTA
        {
            get
            {
                return Version;
            }
        }

        static string programFolder = string.Empty;
        /// <summary>
        /// پوشه مشترک برای برنامه های جانبی
        /// in Pro comptaile all user
        /// </summary>
        public static string ProgramFolder {
         get{
             if (programFolder == string.Empty)
             {
                 programFolder = Files.AddBackSlash(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + COName + "\\" + ApplicationName + "\\";
                 try {
                     if (!Directory.Exists(programFolder)) {
                         Directory.CreateDirectory(programFolder);                            
                     }
                 }
                 catch { }
             }
                        
           return programFolder;
    }
        }

        #region Per User
        static string programFolderPerUser = string.Empty;
        /// <summary>
        /// پوشه مشترک برای برنامه های جانبی هنگام غیر فعال بودن مجوز ادمین در ویستا و ویندوز هفت
        /// </summary>
         public static string ProgramFolderPerUser {
             get
             {
                 if (programFolderPerUser  == string.Empty)
                 {
                    programFolderPerUser = Files.AddBackSlash(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)) + COName + "\\" + ApplicationName + "\\";
                    try {
                        if (!Directory.Exists(programFolderPerUser)) {
                            Directory.CreateDirectory(programFolderPerUser);
                        }
                    }
                    catch { }
                 }
                        
             return programFolderPerUser;
         }
        }
        static string programFolderPerUserPerVersion = string.Empty;
        public static string ProgramFolderPerUserPerVersion
        {
            get
            {
                if (programFolderPerUserPerVersion == string.Empty)
                {
                    programFolderPerUserPerVersion =ProgramFolderPerUser + Version +"\\";
                    try
                    {
                        if (!Directory.Exists(programFolderPerUserPerVersion))
                        {
                            Directory.CreateDirectory(programFolderPerUserPerVersion);
                        }
                    }
                    catch { }
                }

                return  programFolderPerUserPerVersion;
            }
        }
        #endregion
    }

    public abstract class Compressors
    {
        
        #region Zip
        /// <summary>
        /// متوات زیپ کردن یک دید و ذخیره آن در دید دیگر
        /// </summary>
        public abstract class Zip
        {
            static int bufferSize = 4096;
            public static void Compress(string srcFile, string desFile)
            {
                try
                {
                    using (FileStream s = new FileStream(srcFile, FileMode.Open))
                    using (FileStream t = new FileStream(desFile, FileMode.Create))
                    using (System.IO.Compression.GZipStream c = new System.IO.Compression.GZipStream(t, System.IO.Compression.CompressionMode.Compress, true))
                    {

                        byte[] b = new byte[bufferSize];
                        int bytes;

                        while ((bytes = s.Read(b, 0, b.Length)) != 0)
                        {
                            c.Write(b, 0, bytes);
                        }

                        c.Close();
                        s.Close();
                        t.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// فشرده سازی یک Stream
            /// </summary>
            /// <param name="source"></param>
            /// <returns></returns>
            public static Stream Compress(Stream source)
            {
                try
                {
                    source.Position = 0;
                    Stream ret = new MemoryStream();
                    using (System.IO.Compression.GZipStream tmp = new System.IO.Compression.GZipStream(ret, System.IO.Compression.CompressionMode.Compress, true))
                    {
                        byte[] b = new byte[bufferSize];
                        int bytes;

                        while ((bytes = source.Read(b, 0, b.Length)) != 0)
                        {
                            tmp.Write(b, 0, bytes);
                        }
                        tmp.Close();
                    }
                    ret.Position = 0;
                    return ret;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            ///  فشرده سازی بافر
            /// </summary>
            /// <param name="data"></param>
            /// <returns></returns>
            public static byte[] Compress(byte[] data)
            {
                Stream temp = Compress(Streams.GetStream(data));
                byte[] ret = Streams.GetBytes(temp);
                temp.Close();
                return ret;
            }


            /// <summary>
            /// از حالت فشرده سازی در اور دن و در دید مقصد ذخیره می کند
            /// </summary>
            /// <param name="srcFile"></param>
            /// <param name="desFile"></param>
            public static void Extract(string srcFile, string desFile)
            {
                try
                {
                    using (FileStream s = new FileStream(srcFile, FileMode.Open))
                    using (FileStream t = new FileStream(desFile, FileMode.Create))
                    using (System.IO.Compression.GZipStream c = new System.IO.Compression.GZipStream(s, System.IO.Compression.CompressionMode.Decompress, true))
                    {
                        byte[] b = new byte[bufferSize];
                        int lenght;
                        while ((lenght = c.Read(b, 0, b.Length)) != 0)
                        {
                            t.Write(b, 0, lenght);
                        }
                        c.Close();
                        s.Close();
                        t.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// record an decompressed stream fro a compressed stream
            /// </summary>
            /// <param name="source">source of compressed stream</param>
            /// <returns></returns>
            public static Stream Extract(Stream source)
            {
                try
                {
                    source.Position = 0;
                    Stream ret = new MemoryStream();

                    using (System.IO.Compression.GZipStream r = new System.IO.Compression.GZipStream(source,System.IO.Compression.CompressionMode.Decompress,true))
                    {
                        byte[] b = new byte[bufferSize];
                        int lenght;
                        while ((lenght = r.Read(b, 0, b.Length)) != 0)
                        {
                            ret.Write(b, 0, lenght);
                        }
                        r.Close();
                    }
                    ret.Position = 0;
                    return ret;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// extracting bytes from compressed bytes
            /// </summary>
            /// <param name="compressed"></param>
            /// <returns></returns>
            public static byte[] Extract(byte[] compressed)
            {
                Stream temp = Streams.GetStream(compressed);
                Stream tempDeCompressed = Extract(temp);
                temp.Close(); temp.Dispose();
                byte[] ret  = Streams.GetBytes(tempDeCompressed);
                tempDeCompressed.Close(); tempDeCompressed.Dispose();
                return ret;
            }
        }
        #endregion
        /// <summary>
        /// Folder Copmressor
        /// </summary>
        public abstract class FolderCompressor
        {
            #region Compress

            /// <summary>
            /// کپی و زیپ کردن پوشه به یک فایل مشخص
            /// </summary>
            /// <param name="SrcFolderName"></param>
            /// <param name="desFullFileName"></param>
            /// <returns>تعداد فایل های زیپ شده</returns>
            public static int Compress(string SrcFolderName, string desFullFileName)
            {
                List<string> files = new List<string>();
                List<ZipedFileData> zipedFiles = new List<ZipedFileData>();
                GetFiles(ref files, SrcFolderName);
                foreach (string file in files)
                {
                    string fn = Path.GetTempFileName();
                    Zip.Compress(file, fn);
                    string vf = file.Replace(SrcFolderName, "");
                    if (vf.Substring(0, 1) == "\\")
                    {
                        vf = vf.Remove(0, 1);
                    }
                    zipedFiles.Add(new ZipedFileData(fn, vf));
                    File.Delete(fn);
                }
                Zip.Compress(Serializer.SerializedStringFileName(zipedFiles), desFullFileName);
                return files.Count;
            }
            #endregion
            #region Extract
            /// <summary>
            /// فایل ورودی مشترک طول خروجی است
            /// </summary>
            /// <param name="desFolderName">پوشه مقصد</param>
            /// <param name="srcFullFileName">فایل ورودی مشترک طول خروجی است</param>
            public static void Extract(string desFolderName, string srcFullFileName)
            {
                string uncompressedBitSerialized = Path.GetTempFileName();
                Zip.Extract(srcFullFileName, uncompressedBitSerialized);
                List<ZipedFileData> zipedFiles;
                using (FileStream fs = File.OpenRead(uncompressedBitSerialized))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new ZipedFileDataBinder();
                    zipedFiles = bf.Deserialize(fs) as List<ZipedFileData>;
                }
                File.Delete(uncompressedBitSerialized);
                desFolderName = AddBackSlash(desFolderName);
                foreach (ZipedFileData fileData in zipedFiles)
                {
                    string fullfilename = fileData.SaveToTempfile();
                    string backultFileName = desFolderName + fileData.Name;
                    if (!Path.GetFullPath(backultFileName).StartsWith(Path.GetFullPath(desFolderName), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Delete(fullfilename);
                        continue;
                    }
                    if (!Directory.Exists(Path.GetDirectoryName(backultFileName)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(backultFileName));

                    }
                    Zip.Extract(fullfilename, backultFileName);
                    File.Delete(fullfilename);
                }
            }
            #endregion
            /// <summary>
            /// فایل ها و پوشه های درونی همه را بازوتاب می دهد
            /// </summary>
            /// <param name="files">فایل های بازتاب شده خروجی</param>
            /// <param name="folder">پوشه ی مراکزی و ضروچی</param>
            public static void GetFiles(ref List<string> files, string folder)
            {
                if (files == null) { files = new List<string>(); }
                DirectoryInfo dir = new DirectoryInfo(folder);
                foreach (System.IO.FileInfo file in dir.GetFiles())
                {
                    files.Add(file.FullName);
                }
                foreach (DirectoryInfo DirInDir in dir.GetDirectories())
                {
                    GetFiles(ref files, DirInDir.FullName);
                }
            }

            /// <summary>
            /// ruterning path back slash '\'
            /// </summary>
            /// <param name="path">ruteb dir path</param>
            /// <returns>return path with '\' on end of</returns>
            internal static string AddBackSlash(string path)
            {
                return Files.AddBackSlash(path);
            }
            private sealed class ZipedFileDataBinder : System.Runtime.Serialization.SerializationBinder
            {
                public override Type BindToType(string assemblyName, string typeName)
                {
                    Type t = Type.GetType(typeName + ", " + assemblyName, false);
                    if (t == typeof(List<ZipedFileData>) || t == typeof(ZipedFileData) || t == typeof(ZipedFileData[]))
                        return t;
                    throw new System.Runtime.Serialization.SerializationException(typeName);
                }
            }
            [Serializable]
            internal class ZipedFileData
            {
                internal ZipedFileData(string dataFullFileName, string name)
                {
                    this.name = name;
                    data = File.ReadAllBytes(dataFullFileName);
                }

                private byte[] data;
                public byte[] Data
                {
                    get { return data; }
                }


                private string name;
                public string Name
                {
                    get { return name; }
                }

                /// <summary>
                ///  saving to temp file and return his point
                /// </summary>
                public string SaveToTempfile()
                {
                    string file = Path.GetTempFileName();
                    File.WriteAllBytes(file, data);
                    return file;

                }
            }

        }

    }

    public abstract class Encryption
    {
        public static string DefaultEncript(string str)
        {
            if (str == "")
                return "";
            return Encrypt(str, "<passphrase>", "<salt>", "SHA1", 2, "<init-vector-16>", 128);
        }
        public static string DefaultDecrypt(string str)
        {
            if (str == "")
                return "";
            return Decrypt(str, "<passphrase>", "<salt>", "SHA1", 2, "<init-vector-16>", 128);            
        }

        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {
                // Convert strings into byte arrays.
                // Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8
                // encoding.
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
                // Convert our plaintext into a byte array.
                // Let us assume that plaintext contains UTF8-encoded characters.
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

                // First, we must create a password, from which the key will be derived.
                // This password will be generated from the specified passphrase and 
                // salt value. The password will be created using the specified hash 
                // algorithm. Password creation can be done in several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keySize / 8);

                // Create uninitialized Rijndael encryption object.
                RijndaelManaged symmetricKey = new RijndaelManaged();

                // It is reasonable to set encryption mode to Cipher Block Chaining
                // (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate encryptor from the existing key bytes and initialization 
                // vector. Key size will be defined based on the number of the key 
                // bytes.
                ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

                // Define memory stream which will be used to hold encrypted data.
                MemoryStream memoryStream = new MemoryStream();

                // Define cryptographic stream (always use Write mode for encryption).
                CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

                // Start encrypting.
                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

                // Finish encrypting.
                cryptoStream.FlushFinalBlock();

                // Convert our encrypted data from a memory stream into a byte array.
                byte[] cipherTextBytes = memoryStream.ToArray();

                // Close both streams.
                memoryStream.Close();
                cryptoStream.Close();

                // Convert encrypted data into a base64-encoded string.
                string cipherText = Convert.ToBase64String(cipherTextBytes);

                // Return encrypted string.
                return cipherText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {


                // Convert strings defining encryption key characteristics into byte
                // arrays. Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8
                // encoding.
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

                // Convert our ciphertext into a byte array.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                // First, we must create a password, from which the key will be 
                // derived. This password will be generated from the specified 
                // passphrase and salt value. The password will be created using
                // the specified hash algorithm. Password creation can be done in
                // several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keySize / 8);
                // Create uninitialized Rijndael encryption object.
                RijndaelManaged symmetricKey = new RijndaelManaged();

                // It is reasonable to set encryption mode to Cipher Block Chaining
                // (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate decryptor from the existing key bytes and initialization 
                // vector. Key size will be defined based on the number of the key 
                // bytes.
                ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

                // Define memory stream which will be used to hold encrypted data.
                MemoryStream memoryStream = new MemoryStream(cipherTextBytes);

                // Define cryptographic stream (always use Read mode for decryption).
                CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

                // Since at this point we don't know what the size of decrypted data
                // will be, allocate the buffer long enough to hold ciphertext;
                // plaintext is never longer than ciphertext.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                // Start decrypting.
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                // Close both streams.
                memoryStream.Close();
                cryptoStream.Close();

                // Convert decrypted data into a string. 
                // Let us assume that the original plaintext string was UTF8-encoded.
                string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

                // Return decrypted string.
                return plainText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
    /// <summary>
    /// مربوط به تنظیمات سطح پایینی مربوط به فایل
    /// </summary>
    public struct Files
    {
        #region Const That show size
        const long KBSize = 1024;
        const long MBSize = KBSize * 1024;
        const long GBSize = MBSize * 1024;
        #endregion

        private static string formatForToString = "###,###.##";

        #region FormatForToString
        /// <summary>
        /// فرمت  نمایش داده و رشته ی ورودی برای تبدیل مقدار عددی
        /// </summary>
        public static string FormatForToString
        {
            get { return formatForToString; }
            set { formatForToString = value; }
        }
        #endregion
        /// <summary>
        /// UniqueFileName
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <returns></returns>
        public static string UniqueFileName(string fileFullName)
        {
            string path = Path.GetDirectoryName(fileFullName);
            string extentions = Path.GetExtension(fileFullName);
            string baseName = Path.GetFileNameWithoutExtension(fileFullName);
            return UniqueFileName(path, extentions, baseName);
        }
        public static string AddBackSlash(string path)
        {
            if (path.Trim().Length == 0) { path = "C:"; }
            if (path.Substring(path.Length - 1, 1) == @"\")
                return path;
            else
                return path + @"\";
        }
        /// <summary>
        /// نام واحد برمی گرداند اگر نام پدید باشد نام دیگر را تولید می کند
        /// </summary>
        /// <param name="path">مسترت مسیر موقعیت پرونده</param>
        /// <param name="extention">پسوند نهائی پرونده</param>
        /// <param name="baseName">نام اصلی پرونده که در صورت رپوگرفتن اضافه می شود</param>
        /// <returns></returns>
        public static string UniqueFileName(string path, string extention, string baseName)
        {
            path = path.Trim();
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            path = AddBackSlash(path);
            if (baseName == string.Empty || baseName.Trim().Length == 0)
            {
                baseName = "temp";
            }

            int i = 0;
            string cFileName = @"";
            while (DirectoryContain(path, baseName + cFileName + extention))
            {
                i++;
                cFileName = "(" + i.ToString() + ")";
            }
            return path + baseName + cFileName + extention;
        }

        public static bool DirectoryContain(DirectoryInfo dif, string fileName)
        {
            return DirectoryContain(dif.FullName, fileName);
        }
        /// <summary>
        /// دیرکتوری مربوط به تست لیست
        /// </summary>
        /// <param name="path">مسیر پوشه</param>
        /// <param name="fileName">نام فایل که پسوند دارد</param>
        /// <returns></returns>
        public static bool DirectoryContain(string path, string fileName)
        {
            return File.Exists(AddBackSlash(path) + fileName);
        }

        /// <summary>
        /// یک نام فایل دریافت و رشته ای حجم می دهد
        /// </summary>
        /// <param name="fileName">فایل ورودی دارای مسیر کامل</param>
        /// <returns></returns>
        public static string GetFileSizeString(string fileName)
        {
            return GetFileSizeString(new FileInfo(fileName));
        }
        /// <summary>
        /// دریافت  فایل و تبدیل آن به صورت متن
        /// </summary>
        /// <param name="fileInfo">فایل ورودی از کلاس File</param>
        /// <returns></returns>
        public static string GetFileSizeString(FileInfo fileInfo)
        {
            try
            {
                if (fileInfo.Exists)
                {
                    fileInfo.Refresh();
                    return GetSizeString(fileInfo.Length);
                }
                else
                    return "0 B";
            }
            catch
            {
                return "0 B";
            }
        }
        /// <summary>
        /// حرف زن سایز برایتی
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetSizeString(long size)
        {
            return GetSizeString((double)size);
        }
        /// <summary>
        /// حرف زن سایز برایتی
        /// </summary>
        /// <param name="size"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string GetSizeString(long size, string format)
        {
            return GetSizeString((double)size, format);
        }
        /// <summary>
        /// حرف زن سایز برایتی
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetSizeString(double size)
        {
            return GetSizeString(size, FormatForToString);
        }
        /// <summary>
        /// جداگر 1000 تایی و تبدیل سایز به عدد فرمت شده 1
        /// </summary>
        /// <param name="size"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string GetSizeString(double size, string format)
        {
            if (size > GBSize)
                return (size / GBSize).ToString(format) + " GB";
            else if (size > MBSize)
                return (size / MBSize).ToString(format) + " MB";
            else if (size > KBSize)
                return (size / KBSize).ToString(format) + " KB";
            else
                return size.ToString(format) + " B";
        }
        /// <summary>
        /// نوشتن بایت ها به فایل
        /// </summary>        
        public static void WriteTofile(string pathAndName, byte[] data)
        {
            try
            {
                File.WriteAllBytes(pathAndName, data);
            }
            catch { throw; }
        }
        /// <summary>
        /// Read all Byte of file
        /// </summary>
        /// <param name="pathAndName"></param>
        /// <returns></returns>
        public static byte[] ReadFromFile(string pathAndName)
        {
            try
            {
                return File.ReadAllBytes(pathAndName);
            }
            catch { throw; }
        }


        static List<char> _CharsForFileName;
        public static List<char> CharsForFileName()
        {
            if (_CharsForFileName == null)
            {
                _CharsForFileName = new List<char>();
                foreach (char c in new char[]{' ', '^', '&', '\'', '@', '{', '}', '[', ']', ',', '$', '=', '!', '-', '#', '(', ')', '%', '.', '+', '~', '_'})
                {
                    _CharsForFileName.Add(c);
                }
            }
            return _CharsForFileName;
        }

        /// <summary>
        /// نام فایل را به صورت مطمئن تغییر می دهد
        /// </summary>
        /// <param name="fileName">نام فایل را دقیق می کند</param>
        /// <returns></returns>
        public static string GetTrueFileName(string fileName)
        {
            string output = "";
            string input = fileName;
            for (int i = 0; i < input.Length; i++)
            {
                char tempChar = input[i];
                if (char.IsLetterOrDigit(tempChar) || CharsForFileName().Contains(tempChar))
                    output += tempChar;
                else
                    output += " ";
            }
            return output;
        }
        /// <summary>
        /// تلاش برای حذف فایل
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>none if have no erroe</returns>
        public static Exception TryDeleteFile(string fileName)
        {
            try
            {
                File.Delete(fileName);
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// آیا پرونده در حال استفاده است
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsFileInUse(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("'path' cannot be null or empty.", "path");
            }

            try
            {
                //just opening the file
                if (File.Exists(path))
                    using (new FileStream(path, FileMode.Open))
                    { }
            }
            catch
            {
                return true;
            }
            return false; //file not in use
        }
    }
    public class Folders
    {
        public static string AppRunPath { get { return Application.AppRunPath; } }
        public static string ApplicationConfigFolder { get { return Application.ApplicationConfigFolder; } }
        public static string CompanyFolderForAllUser { get { return Application.CompanyFolderForAllUser; } }
        public static string ErrorPath { get { return Application.ErrorPath; } }
        public static string ApplicationSaveDataFolder { get { return Application.ApplicationSaveDataFolder; } }
        public static string ProgramFolder { get { return Application.ProgramFolder; } }
        public static string ProgramFolderPerUser { get { return Application.ProgramFolderPerUser; } }
        public static string ProgramFolderPerUserPerVersion { get { return Application.ProgramFolderPerUserPerVersion; } }
    }

    public static class Registeryz
    {
        public static string GetApplicatinRegisterdPath(string ComponentsCode)
        {
            try
            {
                var p = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Microsoft").OpenSubKey("Windows").OpenSubKey("CurrentVersion").OpenSubKey("Installer").OpenSubKey("UserData").OpenSubKey("S-1-5-18").OpenSubKey("Components").OpenSubKey(ComponentsCode).GetValue(ComponentsCode);
                if (p != null) return p.ToString();
            }
            catch { }
            return "";
        }

    }

    public abstract class Serializer
    {
        public static string SerializedStringFileName(object obj)
        {
            string fileName = Path.GetTempFileName();
            Serialize(fileName, obj);
            return fileName;
        }
        public static void Serialize(string fileName, object obj)
        {

            FileStream fs = null;
            try
            {
                fs = File.Open(fileName, FileMode.OpenOrCreate);
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(fs, obj);
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

        }


        public static void SerializeWithComperss(string fileName, object obj)
        {
            using (MemoryStream m = new MemoryStream())
            {
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(m, obj);
                File.WriteAllBytes(fileName, Compressors.Zip.Compress(m.GetBuffer()));
            }
        }

        /// <summary>
        /// Serialize without any error
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="obj"></param>
        public static void SerializeWithComperssSafe(string fileName, object obj)
        {
            try
            {
                SerializeWithComperss(fileName, obj);
            }
            catch { }
        }


        //تبدیل یک شی به باینری و افزودن آن به استریم ارائه شده
        public static byte[] Serialize(object obj)
        {
            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = null;
            try
            {
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(memoryStream, obj);
                buffer = memoryStream.GetBuffer();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                memoryStream.Close();
            }
            return buffer;
        }



        public static object DeSeriallize(string SerializedObjFileName)
        {
            try
            {
                if (File.Exists(SerializedObjFileName))
                    return DeSeriallize(File.OpenRead(SerializedObjFileName));
                else
                    return null;
            }
            catch { return null; }
        }

        public static T DeSeriallize<T>(string SerializedObjFileName)
        {
            try
            {
                var v = DeSeriallize(SerializedObjFileName);
                if (v == null) return default(T);
                return (T)v;
            }
            catch { return default(T); }
        }
        public static object DeSeriallizeCompressedSafe(string SerializedCompressedObjFileName)
        {
            try
            {
                if (File.Exists(SerializedCompressedObjFileName))
                    return DeSeriallize(Compressors.Zip.Extract(File.ReadAllBytes(SerializedCompressedObjFileName)));
                else
                    return null;
            }
            catch { return null; }
        }

        public static T DeSeriallizeCompressdSafe<T>(string SerializedAndCompressedObjFileName)
        {
            try
            {
                var v = DeSeriallizeCompressedSafe(SerializedAndCompressedObjFileName);
                if (v == null) return default(T);
                return (T)v;
            }
            catch { return default(T); }
        }


        public static object DeSeriallize(byte[] DataOfFile)
        {
            object obj = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                try
                {
                    memoryStream.Write(DataOfFile, 0, DataOfFile.Length);
                    obj = DeSeriallize(memoryStream);
                }
                catch { return null; }
                finally
                {
                    if (memoryStream != null)
                    {
                        try { memoryStream.Close(); }
                        catch { }
                    }
                }
                return obj;
            }
        }

        public static T DeSeriallize<T>(byte[] DataOfFile)
        {
            try
            {
                var v = DeSeriallize(DataOfFile);
                if (v == null) return default(T);
                return (T)v;
            }
            catch { return default(T); }
        }

        public static object DeSeriallize(Stream stream)
        {
            object obj = null;

            try
            {
                stream.Position = 0;
                BinaryFormatter bf = new BinaryFormatter();
                obj = bf.Deserialize(stream);
            }
            catch
            {
                return null;
            }
            finally
            {
                if (stream != null)
                {
                    try { stream.Close(); }
                    catch { }
                }
            }
            return obj;
        }

        public static T DeSeriallize<T>(Stream stream)
        {
            try
            {
                var v = DeSeriallize(stream);
                if (v == null) return default(T);
                return (T)v;
            }
            catch { return default(T); }

        }
    }

    public static class Streams
    {
        public static byte[] GetBytes(Stream strm)
        {
            long currPos = strm.Position;
            byte[] ret = new byte[strm.Length];
            strm.Position = 0;
            strm.Read(ret, 0, ret.Length);
            strm.Position = currPos;
            return ret;
        }
        public static Stream GetStream(byte[] data)
        {
            MemoryStream s = new MemoryStream();
            s.Write(data, 0, data.Length);
            s.Position = 0;
            return s;
        }
    }


    /// <summary>
    /// قسمت ارتباط با اکس ام ال و خواندن محتویات داخل یک ام ال
    /// </summary>
    public static class XMLHelper
    {

        public static T DeserializeObject<T>(string xmlString)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            using (MemoryStream memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString)))
            using (XmlTextWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8))
            {
                return (T)xs.Deserialize(memoryStream);
            }
        }
        public static List<T> DeserializeObjectList<T>(string xmlString)
        {
            List<T> rL = new List<T>();
            XmlDocument xdi = new XmlDocument();
            xdi.XmlResolver = null;
            xdi.LoadXml(xmlString);
            foreach (XmlNode xListN in xdi.ChildNodes)
            {
                foreach (XmlNode xn in xListN.ChildNodes)
                {
                    try
                    {
                        T t = DeserializeObject<T>(xn.OuterXml);
                        if (t != null) rL.Add(t);
                    }
                    catch { }
                }
            }
            return rL;

        }

        /// <summary>
        /// تبدیل یک شی به ای ام ال
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="tObject"></param>
        /// <returns></returns>
        public static string SerializeObject<T>(T tObject)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlSerializer s = new XmlSerializer(typeof(T));
                    using (XmlTextWriter writer = new XmlTextWriter(ms, Encoding.UTF8))
                    {                        
                        s.Serialize(writer, tObject);
                        MemoryStream outS = writer.BaseStream as MemoryStream;
                        if (outS != null)
                        {
                            return Encoding.UTF8.GetString(outS.ToArray());
                        }
                    }
                }
            }
            catch
            {
                return "";
            }
            return "";
        }

    }
}
#pragma warning restore 1591
