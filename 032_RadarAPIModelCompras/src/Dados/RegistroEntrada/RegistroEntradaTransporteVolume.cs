/*
 * Holds the value behind RegistroEntradaTransporte.Volume: a count, Especie, Marca and two
 * weights. Each is a plain property over a private field.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaTransporteVolume
    {
        /// <summary>
        /// Quantidade is unsigned, so it cannot hold a negative count, and an int value needs a
        /// cast to be assigned.
        /// </summary>
        private uint _Quantidade;
        private string _Especie;
        private string _Marca;
        /// <summary>
        /// No check ties PesoLiquido to PesoBruto.
        /// </summary>
        private double _PesoBruto;
        private double _PesoLiquido;
        public uint Quantidade
        {
            get => _Quantidade;
            set => _Quantidade = value;
        }
        public string Especie
        {
            get => _Especie;
            set => _Especie = value;
        }
        public string Marca
        {
            get => _Marca;
            set => _Marca = value;
        }
        public double PesoBruto
        {
            get => _PesoBruto;
            set => _PesoBruto = value;
        }
        public double PesoLiquido
        {
            get => _PesoLiquido;
            set => _PesoLiquido = value;
        }
    }
}
