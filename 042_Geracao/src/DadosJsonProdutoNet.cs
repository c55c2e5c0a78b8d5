/*
 * Product record of text, measures, price and flags; SetAliquotaIPI fills ipi and tipo_ipi from an
 * unmanaged struct pointer.
 */
using System;

public class DadosJsonProdutoNet{
    public string codigo;
    public string nome;
    public string unidade;
    public ValueType categoria_id;
    public string observacoes;
    public string codigo_ncm;
    public string tipo_ipi;
    public string moeda;
    public double ipi;
    public double peso_bruto;
    public double largura;
    public double altura;
    public double comprimento;
    public double preco_tabela;
    public bool peso_dimensoes_unitario;
    public bool ativo;
    
    public unsafe void SetAliquotaIPI(VALTANODadosDF_AliquotaIPI* dadosAliquotaIPI)
    {
        // npr is cast to uint, then divided by 100 as a double, so 1250 becomes 12.5.
        ipi = (double)(uint)dadosAliquotaIPI->npr / 100;
        tipo_ipi = "P";
    }
}
