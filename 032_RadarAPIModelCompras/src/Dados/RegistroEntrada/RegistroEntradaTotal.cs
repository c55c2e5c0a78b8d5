/*
 * Holds an entry's monetary totals as six independent double values. Each starts at zero and is
 * read or written through a plain property.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaTotal
    {
        private double _Frete = 0;
        private double _Seguro = 0;
        private double _DespesasAcessoriais = 0;
        private double _CustoConhecimentoTransporte = 0;
        /// <summary>
        /// ValorTotal and ValorLiquido are stored, not derived. Setting Frete, Seguro,
        /// DespesasAcessoriais or CustoConhecimentoTransporte leaves them unchanged, so they are
        /// set separately by whoever fills the record.
        /// </summary>
        private double _ValorTotal = 0;
        private double _ValorLiquido = 0;
        public double Frete
        {
            get => _Frete;
            set => _Frete = value;
        }
        public double Seguro
        {
            get => _Seguro;
            set => _Seguro = value;
        }
        public double DespesasAcessoriais
        {
            get => _DespesasAcessoriais;
            set => _DespesasAcessoriais = value;
        }
        public double CustoConhecimentoTransporte
        {
            get => _CustoConhecimentoTransporte;
            set => _CustoConhecimentoTransporte = value;
        }
        public double ValorTotal
        {
            get => _ValorTotal;
            set => _ValorTotal = value;
        }
        public double ValorLiquido
        {
            get => _ValorLiquido;
            set => _ValorLiquido = value;
        }
    }
}
