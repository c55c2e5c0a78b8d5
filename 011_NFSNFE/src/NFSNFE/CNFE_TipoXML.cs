/*
 * Holds the settings for validating one kind of XML document: schema file names, an optional
 * XML-DSig schema, an optional schema subdirectory, a version, a tag, a namespace, two integers
 * and a flag that CValidadorXML.Faca reads to choose how to validate. Paths are stored relative.
 * GetCompleteFullPathArquivoSchema builds a separate copy whose paths are joined to a base
 * directory, leaving this instance untouched. GetCompleteFullPathArquivoSchema2 reduces that copy
 * to its first full path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace NFSNFE
{
    internal class CNFE_TipoXML
    {
        /// <summary>
        /// Relative schema names; when null, GetCompleteFullPathArquivoSchema resolves nothing and
        /// the copy it returns has no schema list.
        /// </summary>
        IEnumerable<string> m_XmlSchemaClassesPath;

        /// <summary>
        /// Relative path of the XML-DSig schema; the resolved copy receives it only when a schema
        /// list exists, the base path is non-empty and this value is non-empty.
        /// </summary>
        string m_xmlDsigXsdPath;

        string m_xmlVersao;

        string m_xmlTagAssinar;

        string m_xmlNamespace;

        string m_subDirSchema;

        int m_tipo;

        int m_portal;

        /// <summary>
        /// When false, CValidadorXML.Faca validates against the first schema only, using
        /// m_Namespace; when true it loads every schema plus the XML-DSig one.
        /// </summary>
        bool m_validacaoXSDComDTD;

        public CNFE_TipoXML()
        {
            m_tipo = 0;
            m_portal = 0;
            m_validacaoXSDComDTD = false;

        }


        public IEnumerable<string> m_aArquivosEsquemas
        {
            get
            {
                return m_XmlSchemaClassesPath;
            }

            set
            {
                m_XmlSchemaClassesPath = value;
            }
        }

        public string m_DsigXsdPath
        {
            get
            {
                return m_xmlDsigXsdPath;
            }

            set
            {
                m_xmlDsigXsdPath = value;
            }
        }

        public string m_SubDirEsquema
        {
            get
            {
                return m_subDirSchema;
            }

            set
            {
                m_subDirSchema = value;
            }
        }

        public string m_Versao
        {
            get
            {
                return m_xmlVersao;
            }

            set
            {
                m_xmlVersao = value;
            }
        }

        public string m_TagParaAssinar
        {
            get
            {
                return m_xmlTagAssinar;
            }

            set
            {
                m_xmlTagAssinar = value;
            }
        }

        public string m_Namespace
        {
            get
            {
                return m_xmlNamespace;
            }

            set
            {
                m_xmlNamespace = value;
            }
        }

        public int m_iTipo
        {
            get
            {
                return m_tipo;
            }

            set
            {
                m_tipo = value;
            }
        }

        public int m_iPortal
        {
            get
            {
                return m_portal;
            }

            set
            {
                m_portal = value;
            }
        }

        public bool m_bValidacaoXSDComDTD
        {
            get
            {
                return m_validacaoXSDComDTD;
            }

            set
            {
                m_validacaoXSDComDTD = value;
            }
        }



        /// <summary>
        /// Copies every setting into a new instance and joins each schema name to sCaminhoBase,
        /// with m_subDirSchema between them when it is set; for example base C:\app, subdirectory
        /// v2 and name a.xsd give C:\app\v2\a.xsd.
        /// </summary>
        public CNFE_TipoXML GetCompleteFullPathArquivoSchema(string sCaminhoBase)
        {
            CNFE_TipoXML cnfe_TipoXML = new CNFE_TipoXML();
            cnfe_TipoXML.m_validacaoXSDComDTD = m_validacaoXSDComDTD;
            cnfe_TipoXML.m_subDirSchema = m_subDirSchema;
            cnfe_TipoXML.m_xmlVersao = m_xmlVersao;
            cnfe_TipoXML.m_xmlTagAssinar = m_xmlTagAssinar;
            cnfe_TipoXML.m_xmlNamespace = m_xmlNamespace;
            cnfe_TipoXML.m_tipo = m_tipo;
            cnfe_TipoXML.m_portal = m_portal;
            // Both early returns hand back a copy with no schema list and no XML-DSig path, so
            // callers see null rather than unresolved relative names.
            if (m_XmlSchemaClassesPath == null)
            {
                return cnfe_TipoXML;
            }
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(sCaminhoBase))
            {
                return cnfe_TipoXML;
            }
            if (!string.IsNullOrEmpty(m_xmlDsigXsdPath))
            {
                string xmlDsigXsdPath = m_xmlDsigXsdPath;
                string path2 = Path.Combine(sCaminhoBase, xmlDsigXsdPath);
                cnfe_TipoXML.m_xmlDsigXsdPath = path2;
            }
            foreach (string current in m_XmlSchemaClassesPath)
            {
                string item;
                if (!string.IsNullOrEmpty(m_subDirSchema))
                {
                    string path = m_subDirSchema;
                    // Path.Combine returns a rooted name unchanged, so an absolute entry in the
                    // list ignores the base and the subdirectory.
                    item = Path.Combine(sCaminhoBase, path, current);
                }
                else
                {
                    item = Path.Combine(sCaminhoBase, current);
                }
                list.Add(item);
            }
            // Stored as an array, so the result is a fixed snapshot that later enumerations do not
            // recompute.
            cnfe_TipoXML.m_XmlSchemaClassesPath = list.ToArray();
            return cnfe_TipoXML;
        }

        public string GetCompleteFullPathArquivoSchema2(string sCaminhoBase)
        {
            CNFE_TipoXML tipoCompleto = GetCompleteFullPathArquivoSchema(sCaminhoBase);
            IEnumerable<string> esquemas = tipoCompleto.m_XmlSchemaClassesPath;
            // Null comes back both when no schemas are configured and when sCaminhoBase is null or
            // empty, because the resolved copy then has no list.
            if (esquemas == null || esquemas.Count<string>() == 0)
            {
                return null;
            }
            return Enumerable.First<string>(tipoCompleto.m_XmlSchemaClassesPath);
        }
    }
}
