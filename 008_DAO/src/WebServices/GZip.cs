/*
 * Turns a base64 gzip payload into an XmlDocument through two files in one directory: the bytes go
 * to XML_Recovered.gz, are decompressed into temp.xml, and temp.xml is loaded and then deleted.
 * Because the file names are fixed, calls that share a directory must not overlap.
 */
using System;
using System.Xml;
using System.IO;
using System.IO.Compression;

namespace DAO.WebServices
{
    public class GZip
    {
        string directory = "";

        public GZip(string directory)
        {
            this.directory = directory;
        }

        public XmlDocument GetConteudoDescompactado(string gZipBase64, bool excludeFile)
        {
            SalvarArquivo(Path.Combine(this.directory, "temp.xml"), gZipBase64);
            var xml = LerArquivo(Path.Combine(this.directory, "temp.xml"));
            
            // temp.xml is deleted whatever excludeFile says; the flag only adds a check that
            // prints a message if the file survived.
            File.Delete(Path.Combine(this.directory, "temp.xml"));
            if (excludeFile)
            {
                if (File.Exists(Path.Combine(this.directory, "temp.xml")))
                    Console.WriteLine("Failed to delete temporary XML file!"); 
            }
           
            return xml;
        }

        private XmlDocument LerArquivo(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps Load from fetching external DTDs or entities the document
            // refers to.
            doc.XmlResolver = null;

            doc.Load(fileName);

            return doc;
        }

        public void SalvarArquivo(string fileName, string gZipBase64)
        {
            // Invalid base64 throws FormatException before any file is written.
            byte[] bytes = Convert.FromBase64String(gZipBase64);

            using (FileStream stream = new FileStream(Path.Combine(this.directory, "XML_Recovered.gz"), FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            var xml = new FileInfo(fileName);
            Console.WriteLine(xml.FullName);
            this.ExtrairGzip(Path.Combine(this.directory, "XML_Recovered.gz"), xml.FullName);
            File.Delete(Path.Combine(this.directory, "XML_Recovered.gz"));
        }

        void ExtrairGzip(string input, string output)
        {
            using (BufferedStream bufferedInput = new BufferedStream(new GZipStream(new FileStream(input, FileMode.Open), CompressionMode.Decompress)))
            using (BufferedStream bufferedOutput = new BufferedStream(new FileStream(output, FileMode.Create)))
            {
                int @byte;
                // Copies byte by byte until ReadByte returns -1 at the end of the decompressed
                // stream; the buffers cut the cost of each single-byte call.
                while ((@byte = bufferedInput.ReadByte()) != -1)
                    bufferedOutput.WriteByte((byte)@byte);
            }
        }
    }
}
