/*
 * Holds a request number and a string indicator, both starting at zero or empty.
 */
using Newtonsoft.Json;

public class DadosAutorizacaoPagamentoBancoBrasilCLI
{
    public long numeroRequisicao;
    public string indicadorFloat;

    public DadosAutorizacaoPagamentoBancoBrasilCLI()
    {
        numeroRequisicao = 0;
        indicadorFloat = "";
    }
}
