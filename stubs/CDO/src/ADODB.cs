// Stand-in for ADODB's Stream (Windows COM data component): a text buffer that is written out in
// the chosen character set.
using System;
using System.IO;
using System.Text;

namespace ADODB
{
    public enum ConnectModeEnum { adModeUnknown = 0, adModeRead = 1, adModeWrite = 2, adModeReadWrite = 3 }

    public enum StreamOpenOptionsEnum { adOpenStreamUnspecified = -1, adOpenStreamAsync = 1, adOpenStreamFromRecord = 4 }

    public enum StreamTypeEnum { adTypeBinary = 1, adTypeText = 2 }

    public enum SaveOptionsEnum { adSaveCreateNotExist = 1, adSaveCreateOverWrite = 2 }

    public enum StreamWriteEnum { adWriteChar = 0, adWriteLine = 1 }

    public interface Stream
    {
        StreamTypeEnum Type { get; set; }
        string Charset { get; set; }
        void Open(object Source, ConnectModeEnum Mode, StreamOpenOptionsEnum Options, string UserName, string Password);
        void WriteText(string Data, StreamWriteEnum Options);
        string ReadText(int NumChars);
        void SaveToFile(string FileName, SaveOptionsEnum Options);
        void Close();
    }

    public class StreamClass : Stream
    {
        private StringBuilder m_texto;

        public StreamClass()
        {
            Type = StreamTypeEnum.adTypeText;
            Charset = "Unicode";
        }

        public StreamTypeEnum Type { get; set; }

        public string Charset { get; set; }

        public void Open(object Source, ConnectModeEnum Mode, StreamOpenOptionsEnum Options, string UserName, string Password)
        {
            m_texto = new StringBuilder();
        }

        /// <summary>
        /// Type is never checked here, so text writes succeed on an adTypeBinary stream, unlike
        /// ADODB, which rejects them.
        /// </summary>
        public void WriteText(string Data, StreamWriteEnum Options)
        {
            VerificaAberto();
            m_texto.Append(Data);
            if (Options == StreamWriteEnum.adWriteLine)
                m_texto.Append("\r\n");
        }

        /// <summary>
        /// NumChars is ignored and the whole buffer is returned, whereas ADODB reads up to NumChars
        /// characters from Position and advances it.
        /// </summary>
        public string ReadText(int NumChars)
        {
            VerificaAberto();
            return m_texto.ToString();
        }

        public void SaveToFile(string FileName, SaveOptionsEnum Options)
        {
            VerificaAberto();
            if (Options == SaveOptionsEnum.adSaveCreateNotExist && File.Exists(FileName))
                throw new IOException("O arquivo já existe: " + FileName);
            Encoding encoding = string.Equals(Charset, "Unicode", StringComparison.OrdinalIgnoreCase)
                ? Encoding.Unicode : Encoding.GetEncoding(Charset);
            File.WriteAllText(FileName, m_texto.ToString(), encoding);
        }

        public void Close()
        {
            m_texto = null;
        }

        private void VerificaAberto()
        {
            if (m_texto == null)
                throw new InvalidOperationException("O stream não está aberto.");
        }
    }
}
