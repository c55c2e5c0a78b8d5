/*
 * Gives each domain kind a uint code in the unbroken range 12000–12013. Invalido sits at 12000, so
 * an unset value of 0 matches no member.
 */
namespace Radar.API.Model.Gerenciador;

public enum DomainType : uint
{
    Invalido = 12000,
    Projeto = 12001,
    Faixa = 12002,
    SituacaoEquipamento = 12003,
    Equipamento = 12004,
    Defeito = 12005,
    Tipo = 12006,
    Marca = 12007,
    Modelo = 12008,
    Contrato = 12009,
    Medicao = 12010,
    EventoContrato = 12011,
    Incidencia = 12012,
    NotaFiscalContrato = 12013
}
