/*
 * Pix payment record of strings, a boxed amount and a nested payer. The constructor nulls every
 * string but creates the payer, so pagador can be filled at once without a null check.
 */
using System;

public class DadosPagamentoBancoItauPixCLI{
    public string pix_link;
    public string emv;
    public string url;
    public string txid;
    public string data_pagamento;
    public string chave;
    public string ispb;
    public string tipo_identificacao_conta;
    public string agencia_recebedor;
    public string conta_recebedor;
    public string tipo_de_identificacao_do_recebedor;
    public string identificacao_recebedor;
    public string informacoes_entre_usuarios;
    public string referencia_empresa;
    public string identificacao_comprovante;
    /// <summary>
    /// Typed as ValueType, so it holds any boxed value type, or null.
    /// </summary>
    public ValueType valor_pagamento;
    public DadosPagadorCLI pagador;
    
    public DadosPagamentoBancoItauPixCLI()
    {
    pix_link = null;
    emv = null;
    url = null;
    txid = null;
    data_pagamento = null;
    chave = null;
    ispb = null;
    tipo_identificacao_conta = null;
    agencia_recebedor = null;
    conta_recebedor = null;
    tipo_de_identificacao_do_recebedor = null;
    identificacao_recebedor = null;
    informacoes_entre_usuarios = null;
    referencia_empresa = null;
    identificacao_comprovante = null;
    // Boxes a decimal zero, so the amount reads 0 rather than null until set, and unboxing it
    // needs decimal.
    valor_pagamento = default(decimal);
    pagador = new DadosPagadorCLI();
    }
}
