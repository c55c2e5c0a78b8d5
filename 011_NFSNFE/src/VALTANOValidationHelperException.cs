/// <summary>
/// Immutable pair of a validation message and element path; it does not derive from Exception, so
/// it cannot be thrown.
/// </summary>
internal class VALTANOValidationHelperException
{
	private string Localizacao;

	private string Message;

	public VALTANOValidationHelperException(string message, string localizacao)
	{
		Localizacao = localizacao;
		Message = message;
	}

	public string GetLocalizacao()
	{
		return Localizacao;
	}

	public string GetMessage()
	{
		return Message;
	}
}
