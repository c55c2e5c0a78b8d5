/*
 * Provides string protection routines. Hash and Encrypt both prefix the input with WKPWDPREFIX and
 * XOR each byte with WKCYPHER; Hash applies SHA-512 first. Decrypt undoes Encrypt by XORing again
 * and dropping as many characters as the prefix has. Separate methods cover PBKDF2 hashing, RSA
 * decryption with an XML private key, key-file storage as UTF-16 text, and a per-character XOR.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CR.Common
{
	public static class Security
	{
		/// <summary>
		/// A single byte XORed into each output byte by Hash, Encrypt and the default Decrypt
		/// overload; XORing twice with it restores the original byte.
		/// </summary>
		private const byte WKCYPHER = 173;
		private const string WKPWDPREFIX = "PWD_CR_WK_";

		/// <summary>
		/// Deterministic: the same input always yields the same 88-character Base64 string, since
		/// SHA-512 produces 64 bytes before the XOR step.
		/// </summary>
		public static string Hash(string dados)
		{
			var bytes = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);
			byte[] challengeHashBytes;

			using (var challengeHash = new SHA512Managed())
				challengeHashBytes = challengeHash.ComputeHash(bytes);

			for (var i = 0; i < challengeHashBytes.Length; i++)
				challengeHashBytes[i] ^= WKCYPHER;

			return Convert.ToBase64String(challengeHashBytes);
		}

		/// <summary>
		/// Output is the prefixed UTF-8 bytes XORed and Base64-encoded, so Decrypt(Encrypt(x))
		/// returns x for any non-empty x; null or empty gives an empty string.
		/// </summary>
		public static string Encrypt(string dados)
		{
			if (String.IsNullOrEmpty(dados))
				return String.Empty;

			var bytes = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);

			for (var i = 0; i < bytes.Length; i++)
				bytes[i] ^= WKCYPHER;

			return Convert.ToBase64String(bytes);
		}

		public static string Decrypt(string cryptography)
		{
			return Decrypt(cryptography, WKCYPHER, WKPWDPREFIX.Length);
		}

		/// <summary>
		/// Takes the byte and prefix length as parameters, so data protected with another byte or
		/// prefix can be read; invalid Base64 throws FormatException, and a decoded string shorter
		/// than prefixLength throws from Substring.
		/// </summary>
		public static string Decrypt(string cryptography, byte cypher, int prefixLength)
		{
			if (String.IsNullOrEmpty(cryptography))
				return String.Empty;

			var bytes = Convert.FromBase64String(cryptography);

			for (var i = 0; i < bytes.Length; i++)
				bytes[i] ^= cypher;

			return Encoding.UTF8.GetString(bytes).Substring(prefixLength);
		}

		public static string Hash(string dados, string salt, int bytes, int iterations)
		{
			// Both password and salt are encoded as UTF-16, so callers must use the same encoding
			// and iteration count to reproduce a value; bytes sets the derived length before
			// Base64.
			var saltoBytes = Encoding.Unicode.GetBytes(salt);
			using (var pbkdf2 = new Rfc2898DeriveBytes(Encoding.Unicode.GetBytes(dados), saltoBytes, iterations))
			{
				return Convert.ToBase64String(pbkdf2.GetBytes(bytes));
			}
		}

		public static void SalvarChave(string nomeArquivo, string conteudo)
		{
			File.WriteAllText(nomeArquivo, conteudo, Encoding.Unicode);
		}

		public static string CarregarChave(string nomeArquivo)
		{
			return File.ReadAllText(nomeArquivo, Encoding.Unicode);
		}

		public static string DescriptografarConteudo(string chavePrivada, string conteudoCriptografado)
		{
			using (var rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(chavePrivada);
				// The key must be an XML RSA key with private parameters; decrypted bytes are read
				// as UTF-16, matching text encrypted from Encoding.Unicode bytes.
				var decifrado = rsa.Decrypt(Convert.FromBase64String(conteudoCriptografado), RSAEncryptionPadding.Pkcs1);
				return Encoding.Unicode.GetString(decifrado);
			}
		}

		/// <summary>
		/// Each character is XORed with the key and cast back to char, keeping only the low 16
		/// bits, so running the result through Xor again with the same key restores the text.
		/// </summary>
		public static string Xor(string textoPlano, uint chaveCriptografica)
		{
			var textoOriginal = new StringBuilder(textoPlano);
			var retorno = new StringBuilder(textoPlano.Length);
			for (var i = 0; i < textoPlano.Length; i++)
			{
				var textoOriginalChar = textoOriginal[i];
				retorno.Append((char)(textoOriginalChar ^ chaveCriptografica));
			}
			return retorno.ToString();
		}
	}
}
