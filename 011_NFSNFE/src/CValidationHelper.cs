/*
 * Validates XML against one XSD file and collects each problem as a message plus a slash-separated
 * element path. The public overloads build a schema-validating reader and read it to the end. On
 * each node SetLocalizacao extends or trims the path held in Localizacao. The reader fires
 * ValidationCallBack in the middle of Read; the callback rewrites the parser's text into a
 * Portuguese message, using the failing element's schema facets, and stores it with the current
 * path. Both the path and the occurrence list are instance state, so one instance must not
 * validate two documents at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

internal class CValidationHelper
{
	/// <summary>
	/// Path of the open elements as "name/" segments. It starts null; after a complete document it
	/// returns to an empty string.
	/// </summary>
	private string Localizacao;

	/// <summary>
	/// A new list is created on each VerificaConsistenciaXml call, so a list returned earlier is
	/// left untouched by later runs.
	/// </summary>
	private List<VALTANOValidationHelperException> ocorrenciasValidacao;

	/// <summary>
	/// Serialises the element's OuterXml and validates that text through the reader overload.
	/// </summary>
	public List<VALTANOValidationHelperException> VerificaConsistenciaXml(XmlElement xmlElement, string localArquivoSchema)
	{
		List<VALTANOValidationHelperException> result = VerificaConsistenciaXml(new StringReader(xmlElement.OuterXml), localArquivoSchema);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// Throws if the schema file does not exist. Otherwise it returns every error and warning
	/// found, and an empty list means the document passed. Schema errors go to the handler instead
	/// of being thrown, so reading continues to the end; malformed XML still throws from Read.
	/// </summary>
	public List<VALTANOValidationHelperException> VerificaConsistenciaXml(TextReader stream, string localArquivoSchema)
	{
		ocorrenciasValidacao = new List<VALTANOValidationHelperException>();
		if (File.Exists(localArquivoSchema))
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.ValidationType = ValidationType.Schema;
			// ProcessIdentityConstraints turns on key and unique checks; ReportValidationWarnings
			// sends warnings to the callback as well.
			xmlReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ProcessIdentityConstraints;
			xmlReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
			xmlReaderSettings.ValidationEventHandler += ValidationCallBack;
			// Problems met while reading the schema itself are passed to the same callback.
			ValidationEventHandler validationHandler = ValidationCallBack;
			XmlSchema schema = XmlSchema.Read(XmlReader.Create(localArquivoSchema), validationHandler);
			xmlReaderSettings.Schemas.Add(schema);
			XmlReader xmlReader = XmlReader.Create(stream, xmlReaderSettings);
			// The loop only advances the reader. Validation happens as a side effect of each Read,
			// and SetLocalizacao keeps the path in step for the callback.
			if (xmlReader.Read())
			{
				do
				{
					SetLocalizacao(xmlReader);
				}
				while (xmlReader.Read());
			}
			GC.KeepAlive(this);
			return ocorrenciasValidacao;
		}
		throw new Exception(string.Format("Arquivo '{0}' para validação do arquivo não encontrado.", localArquivoSchema));
	}

	/// <summary>
	/// Empty elements such as &lt;x/&gt; are skipped because they produce no EndElement, so an
	/// appended segment would never be removed. For &lt;a&gt;&lt;b&gt;1&lt;/b&gt;&lt;/a&gt; the
	/// path goes "a/", "a/b/", "a/", then empty.
	/// </summary>
	private void SetLocalizacao(XmlReader xmlReader)
	{
		if (xmlReader.IsEmptyElement)
		{
			GC.KeepAlive(this);
			return;
		}
		switch (xmlReader.NodeType)
		{
		case XmlNodeType.Element:
		{
			string text = xmlReader.LocalName;
			string text2 = $"{text}/";
			Localizacao += text2;
			break;
		}
		case XmlNodeType.EndElement:
		{
			// Cuts at the last occurrence of the name, which is the segment most recently
			// appended: "a/b/" on </b> becomes "a/".
			int num = Localizacao.LastIndexOf(xmlReader.LocalName);
			if (num != -1)
			{
				Localizacao = Localizacao.Remove(num);
			}
			break;
		}
		default:
			return;
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Builds the detail text by walking the facets of the element's simple-type restriction. It
	/// returns the message for the first facet whose kind name appears in the parser's exception
	/// text, then checks integer base types. If nothing matches, or the element has no simple
	/// schema type, the exception text comes back unchanged.
	/// </summary>
	private string MontaMensagemValidacaoValor(string valor, string exception, IXmlSchemaInfo schemaInfo)
	{
		if (schemaInfo.SchemaElement != null)
		{
			XmlSchemaSimpleType xmlSchemaSimpleType = schemaInfo.SchemaElement.ElementSchemaType as XmlSchemaSimpleType;
			if (xmlSchemaSimpleType != null)
			{
				// Assumes the simple type is a restriction; a list or union content makes this
				// cast throw.
				XmlSchemaSimpleTypeRestriction xmlSchemaSimpleTypeRestriction = (XmlSchemaSimpleTypeRestriction)xmlSchemaSimpleType.Content;
				XmlSchemaObjectEnumerator enumerator = xmlSchemaSimpleTypeRestriction.Facets.GetEnumerator();
				{
					while (enumerator.MoveNext())
					{
						XmlSchemaFacet xmlSchemaFacet = (XmlSchemaFacet)enumerator.Current;
						if (xmlSchemaFacet is XmlSchemaMinLengthFacet)
						{
							if (!exception.Contains("MinLength"))
							{
								continue;
							}
							// An empty value that fails MinLength gets its own message instead of
							// reporting length 0.
							if (string.IsNullOrEmpty(valor))
							{
								string result = "O valor está vazio.";
								GC.KeepAlive(this);
								return result;
							}
							string value = xmlSchemaFacet.Value;
							int length = valor.Length;
							string result2 = string.Format("O tamanho do valor ({0}) está menor que o tamanho mínimo necessário '{1}'.", length, value);
							GC.KeepAlive(this);
							return result2;
						}
						if (xmlSchemaFacet is XmlSchemaMaxLengthFacet)
						{
							if (!exception.Contains("MaxLength"))
							{
								continue;
							}
							string value2 = xmlSchemaFacet.Value;
							int length2 = valor.Length;
							string result3 = $"O tamanho do valor ({length2}) está maior do que o tamanho máximo permitido '{value2}'.";
							GC.KeepAlive(this);
							return result3;
						}
						if (xmlSchemaFacet is XmlSchemaLengthFacet)
						{
							// Unlike the other facets, Length compares actual lengths and ignores
							// the exception text. With facet 44 and a 43-character value the text
							// reads "(43) … (44)"; an equal length moves on to the next facet. An
							// unparsable facet value leaves the expected length at 0.
							int.TryParse(xmlSchemaFacet.Value, out int result4);
							if (valor.Length == result4)
							{
								continue;
							}
							int num = result4;
							int length3 = valor.Length;
							string result5 = $"O tamanho do valor ({length3}) não está de acordo com o tamanho esperado ({num}).";
							GC.KeepAlive(this);
							return result5;
						}
						if (xmlSchemaFacet is XmlSchemaPatternFacet)
						{
							if (!exception.Contains("Pattern"))
							{
								continue;
							}
							string padraoEsperado = GetPadraoEsperado(xmlSchemaFacet.Value);
							string result6 = $"O valor não está no padrão esperado. O padrão esperado é de {padraoEsperado}.";
							GC.KeepAlive(this);
							return result6;
						}
						if (xmlSchemaFacet is XmlSchemaFractionDigitsFacet)
						{
							if (!exception.Contains("FractionDigits"))
							{
								continue;
							}
							string value3 = xmlSchemaFacet.Value;
							string result7 = $"O valor não está com a quantidade correta de dígitos após a vírgula '{value3}'.";
							GC.KeepAlive(this);
							return result7;
						}
						if (xmlSchemaFacet is XmlSchemaTotalDigitsFacet)
						{
							if (!exception.Contains("TotalDigits"))
							{
								continue;
							}
							string value4 = xmlSchemaFacet.Value;
							string result8 = $"O valor não está com a quantidade correta de dígitos '{value4}'.";
							GC.KeepAlive(this);
							return result8;
						}
						if (xmlSchemaFacet is XmlSchemaEnumerationFacet)
						{
							if (!exception.Contains("Enumeration"))
							{
								continue;
							}
							string result9 = "O valor não está entre os valores esperados.";
							GC.KeepAlive(this);
							return result9;
						}
						if (xmlSchemaFacet is XmlSchemaMinInclusiveFacet)
						{
							if (!exception.Contains("MinInclusive"))
							{
								continue;
							}
							string value5 = xmlSchemaFacet.Value;
							string result10 = $"O valor deve ser maior ou igual a '{value5}'.";
							GC.KeepAlive(this);
							return result10;
						}
						if (xmlSchemaFacet is XmlSchemaMinExclusiveFacet)
						{
							if (!exception.Contains("MinExclusive"))
							{
								continue;
							}
							string value6 = xmlSchemaFacet.Value;
							string result11 = $"O valor deve ser maior que '{value6}'.";
							GC.KeepAlive(this);
							return result11;
						}
						if (xmlSchemaFacet is XmlSchemaMaxInclusiveFacet)
						{
							if (!exception.Contains("MaxInclusive"))
							{
								continue;
							}
							string value7 = xmlSchemaFacet.Value;
							string result12 = $"O valor deve ser menor ou igual a '{value7}'.";
							GC.KeepAlive(this);
							return result12;
						}
						if (xmlSchemaFacet is XmlSchemaMaxExclusiveFacet && exception.Contains("MaxExclusive"))
						{
							string value8 = xmlSchemaFacet.Value;
							string result13 = $"O valor deve ser menor que '{value8}'.";
							GC.KeepAlive(this);
							return result13;
						}
					}
				}
				// Reached only when no facet produced a message. Parsing uses Int32, so a value
				// such as "3000000000" is reported as not being an integer.
				if (xmlSchemaSimpleTypeRestriction.BaseTypeName.Name == "positiveInteger")
				{
					if (!int.TryParse(valor, out int result14) || result14 <= 0)
					{
						string result15 = "O valor deve ser um número inteiro positivo.";
						GC.KeepAlive(this);
						return result15;
					}
				}
				if (xmlSchemaSimpleTypeRestriction.BaseTypeName.Name == "integer")
				{
					int result16 = 0;
					bool num2 = int.TryParse(valor, out result16);
					GC.KeepAlive(this);
					if (!num2)
					{
						string result17 = "O valor deve ser um número inteiro.";
						GC.KeepAlive(this);
						return result17;
					}
				}
				if (xmlSchemaSimpleTypeRestriction.BaseTypeName.Name == "nonNegativeInteger")
				{
					if (!int.TryParse(valor, out int result18) || result18 < 0)
					{
						string result19 = "O valor deve ser um número inteiro maior ou igual a zero.";
						GC.KeepAlive(this);
						return result19;
					}
				}
			}
		}
		GC.KeepAlive(this);
		return exception;
	}

	/// <summary>
	/// Describes a pattern facet, tried in this order: \d{m,n} gives "m a n dígitos", \w{m,n} gives
	/// "m a n caracteres", [x|y] gives "valor 'x' ou 'y'", and \d{k} gives "k dígitos". Two exact
	/// digit-class patterns follow. Any other pattern is returned as written; for example
	/// "\d{1,15}" becomes "1 a 15 dígitos".
	/// </summary>
	private string GetPadraoEsperado(string padrao)
	{
		Match match = new Regex("\\\\d{(?<val1>[0-9]+),(?<val2>[0-9]+)}").Match(padrao);
		if (match.Success)
		{
			string value = match.Groups["val2"].Value;
			string value2 = match.Groups["val1"].Value;
			string result = $"{value2} a {value} dígitos";
			GC.KeepAlive(this);
			return result;
		}
		Match match2 = new Regex("\\\\w{(?<val1>[0-9]+),(?<val2>[0-9]+)}").Match(padrao);
		if (match2.Success)
		{
			string value3 = match2.Groups["val2"].Value;
			string value4 = match2.Groups["val1"].Value;
			string result2 = $"{value4} a {value3} caracteres";
			GC.KeepAlive(this);
			return result2;
		}
		// The greedy groups split at the last pipe: "[a|b|c]" gives val1 "a|b" and val2 "c".
		Match match3 = new Regex("\\[(?<val1>.+)\\|(?<val2>.+)\\]").Match(padrao);
		if (match3.Success)
		{
			string value5 = match3.Groups["val2"].Value;
			string value6 = match3.Groups["val1"].Value;
			string result3 = $"valor '{value6}' ou '{value5}'";
			GC.KeepAlive(this);
			return result3;
		}
		// Must come after the ranged \d test, because this looser group would also match "1,15"
		// and give "1,15 dígitos".
		Match match4 = new Regex("\\\\d{(?<val>.*)}").Match(padrao);
		if (match4.Success)
		{
			string value7 = match4.Groups["val"].Value;
			string result4 = $"{value7} dígitos";
			GC.KeepAlive(this);
			return result4;
		}
		if (padrao == "[0-9]{11}")
		{
			GC.KeepAlive(this);
			return "onze dígitos de zero a nove";
		}
		if (padrao == "[0-9]{14}")
		{
			GC.KeepAlive(this);
			return "quatorze dígitos de zero a nove";
		}
		return padrao;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	private bool IsPositiveInteger(string valor)
	{
		if (!int.TryParse(valor, out int result))
		{
			GC.KeepAlive(this);
			return false;
		}
		int num;
		if (result > 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	private bool IsInteger(string valor)
	{
		int result = 0;
		bool result2 = int.TryParse(valor, out result);
		GC.KeepAlive(this);
		return result2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	private bool IsNonNegativeInteger(string valor)
	{
		if (!int.TryParse(valor, out int result))
		{
			GC.KeepAlive(this);
			return false;
		}
		int num;
		if (result >= 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Computes the same detail in both branches; only the lead-in differs. An empty value reads
	/// "não foi informado", while any other value is quoted as invalid.
	/// </summary>
	private string MontaMensagemErro(string campo, string valor, string exception, IXmlSchemaInfo schemaInfo)
	{
		string text;
		if (string.IsNullOrEmpty(valor))
		{
			string text2 = MontaMensagemValidacaoValor(valor, exception, schemaInfo);
			string result = $"O campo '{campo}' não foi informado. {text2}";
			GC.KeepAlive(this);
			return result;
		}
		text = MontaMensagemValidacaoValor(valor, exception, schemaInfo);
		string result2 = $"O campo '{campo}' com o valor '{valor}' está inválido. {text}";
		GC.KeepAlive(this);
		return result2;
	}

	/// <summary>
	/// Rewrites the message in up to three passes, each working on the result of the one before.
	/// The first builds a field/value message from schema facets, the second strips a fixed
	/// namespace prefix and its "/v…" suffix, and the third turns a parent/child shape into a short
	/// sentence.
	/// </summary>
	private void ValidationCallBack(object sender, ValidationEventArgs args)
	{
		string message = args.Message;
		// campo is the text after a colon inside a quoted name, valor is a later quoted value, and
		// exception is the text after the last " - ".
		Match match = new Regex(".* '.*:(?<campo>.*)' .* '(?<valor>.*)' .* - (?<exception>.*)").Match(args.Message);
		XmlReader xmlReader = (XmlReader)sender;
		if (match.Success)
		{
			string value = match.Groups["campo"].Value;
			string value2 = match.Groups["valor"].Value;
			string value3 = match.Groups["exception"].Value;
			IXmlSchemaInfo schemaInfo = xmlReader.SchemaInfo;
			// Trimming makes a whitespace-only value count as empty, so it gets the "não foi
			// informado" form.
			string valor = value2.Trim();
			message = MontaMensagemErro(value, valor, value3, schemaInfo);
		}
		Match match2 = new Regex("->* '(?<campo>http://www.esocial.gov.br/schema/evt/).*(?<valor>/v.*)'").Match(message);
		if (match2.Success)
		{
			string value4 = match2.Groups["campo"].Value;
			string value5 = match2.Groups["valor"].Value;
			message = message.Replace(value4, string.Empty);
			message = message.Replace(value5, string.Empty);
		}
		// If the text still holds two quoted single-word names, each followed by another quoted
		// part, it is replaced by a message naming the second as invalid for the first.
		Match match3 = new Regex(".*(?<pai>\\'\\w+\\').*(\\'.+\\').*(?<filho>\\'\\w+\\').*(\\'.+\\').*").Match(message);
		if (match3.Success)
		{
			string value6 = match3.Groups["pai"].Value;
			string value7 = match3.Groups["filho"].Value;
			message = $"O campo {value7} é inválido para o campo {value6}.";
		}
		// Every warning is stored with the fixed schema-not-found prefix, the raw args.Message
		// (not the rewritten text) and an empty location. Errors get the rewritten message and the
		// current path.
		if (args.Severity == XmlSeverityType.Warning)
		{
			ocorrenciasValidacao.Add(new VALTANOValidationHelperException("Aviso: Arquivo schema não encontrado. Validação não executada " + args.Message, string.Empty));
		}
		else
		{
			string localizacao = GetLocalizacao(xmlReader);
			ocorrenciasValidacao.Add(new VALTANOValidationHelperException(message, localizacao));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The callback fires inside Read, before SetLocalizacao records the current element, so an
	/// element's own name is appended here: path "a/" while on &lt;b&gt; gives "a/b". On other
	/// nodes, such as text, the path already ends with the parent's "name/".
	/// </summary>
	private string GetLocalizacao(XmlReader reader)
	{
		if (reader == null)
		{
			return string.Empty;
		}
		if (reader.NodeType != XmlNodeType.Element)
		{
			return Localizacao;
		}
		string name = reader.Name;
		string result = Localizacao + name;
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// Wraps a message and location into one occurrence.
	/// </summary>
	private VALTANOValidationHelperException MontaOcorrencia(string message, string localizacao)
	{
		return new VALTANOValidationHelperException(message, localizacao);
	}

	/// <summary>
	/// Same as above with an empty location.
	/// </summary>
	private VALTANOValidationHelperException MontaOcorrencia(string message)
	{
		string localizacao = string.Empty;
		return new VALTANOValidationHelperException(message, localizacao);
	}
}
