/*
 * Gives Geracao its own empty subclasses of both base types.
 */
namespace Geracao
{
    public class DadosTipoPessoaCLI : DadosTipoPessoaBaseCLI
    {
    }

    public class DadosInstrucaoCLI : DadosInstrucaoBaseCLI
    {
    }
}
