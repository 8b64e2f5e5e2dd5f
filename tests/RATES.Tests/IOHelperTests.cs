/*
 * Round-trip tests of the TELVEVIO.IO.Helper serializer and compressors, and of CodeData files. A
 * file that is unreadable or of another type must come back as null rather than throw. Each test
 * writes into new folders from NewFolder, so tests cannot see each other's files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CtiSim;
using TELVEVIO.IO.Helper;
using Xunit;

namespace RATES.Tests
{
    public class IOHelperTests
    {
        [Serializable]
        public class Sample
        {
            public string Name;
            public List<int> Values;
        }

        static string NewFolder()
        {
            // A GUID name keeps every folder unique; nothing here deletes these folders.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void SerializedObject_SurvivesZipRoundTrip()
        {
            // An object is serialized, zipped, extracted and deserialized, and must come back with
            // the same field values.
            byte[] zipped = Compressors.Zip.Compress(Serializer.Serialize(new Sample { Name = "سند", Values = new List<int> { 1, 2, 3 } }));
            Sample back = Serializer.DeSeriallize<Sample>(Compressors.Zip.Extract(zipped));
            Assert.Equal("سند", back.Name);
            Assert.Equal(new[] { 1, 2, 3 }, back.Values);
        }

        [Fact]
        public void CompressedFile_RoundTrips_AndABadFileGivesNull()
        {
            string file = Path.Combine(NewFolder(), "data.bin");
            Serializer.SerializeWithComperss(file, new Sample { Name = "x" });
            Assert.Equal("x", Serializer.DeSeriallizeCompressdSafe<Sample>(file).Name);
            // Plain text overwrites the compressed file, so the Safe reader returns null for it.
            File.WriteAllText(file, "not gzip");
            Assert.Null(Serializer.DeSeriallizeCompressdSafe<Sample>(file));
        }

        [Fact]
        public void FolderCompressor_RestoresNestedFiles()
        {
            string src = NewFolder(), des = NewFolder(), zip = Path.Combine(NewFolder(), "f.z");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "A");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "B");
            // Compress returns the number of files packed: a.txt and sub/b.txt make 2, and the
            // folder is not counted.
            Assert.Equal(2, Compressors.FolderCompressor.Compress(src, zip));
            // Extract rebuilds the subfolder under des as well.
            Compressors.FolderCompressor.Extract(des, zip);
            Assert.Equal("A", File.ReadAllText(Path.Combine(des, "a.txt")));
            Assert.Equal("B", File.ReadAllText(Path.Combine(des, "sub", "b.txt")));
        }

        [Fact]
        public void CodeData_LoadsWhatWasSaved_AndRefusesAnotherType()
        {
            string file = Path.Combine(NewFolder(), "cd.dat");
            // All seven constructor values are saved; only ServerName and T3ID are checked back.
            CodeData.Save(new CodeData("1", "2", "3", "PC", "SRV", 7, "ACD"), file);
            CodeData back = CodeData.Load(file);
            Assert.Equal("SRV", back.ServerName);
            Assert.Equal(7, back.T3ID);
            // A Sample written to the same path is another type, and Load answers it with null.
            Serializer.Serialize(file, new Sample { Name = "x" });
            Assert.Null(CodeData.Load(file));
        }
    }
}
