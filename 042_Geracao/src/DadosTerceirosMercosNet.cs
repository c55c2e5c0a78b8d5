/*
 * Party record of company, tax and address strings plus lists of phones, contacts, emails and
 * extra addresses; the empty constructor leaves all of them null.
 */
using System;
using System.Collections.Generic;

public class DadosTerceirosMercosNet {
	public string razao_social;
	public string nome_fantasia;
	public string tipo;
	public string cnpj;
	public string inscricao_estadual;
	public string suframa;
	public string rua;
	public string numero;
	public string complemento;
	public string cep;
	public string bairro;
	public string cidade;
	public string estado;
	public string nome_excecao_fiscal;
	/// <summary>
	/// ValueType holds any boxed value, or null.
	/// </summary>
	public ValueType rede_id;
	public List<DadosTelefoneMercosNet> telefones;
	public List<DadosContatoMercosNet> contatos;
	public List<DadosEmailsMercosNet> emails;
	public List<DadosEnderecoAdicionalMercosNet> enderecos_adicionais;

	public DadosTerceirosMercosNet() { }
}
