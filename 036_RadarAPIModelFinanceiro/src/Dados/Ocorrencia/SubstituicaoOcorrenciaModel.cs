/*
 * Mutable record holding a number, a time-free DateOnly date and a TipoSubstituicao kind.
 */
using System;

namespace Radar.API.Model.Financeiro.Dados.Ocorrencia;

public record SubstituicaoOcorrenciaModel
{
    public long Numero { get; set; }
    
    public DateOnly Data {get; set;}

    public TipoSubstituicao Tipo { get; set; }
}
