/*
 * Counts requests from 1 and stores the UTC time of the latest one, so a caller can tell whether a
 * limit was reached within a time window.
 */
namespace Radar.API.Model.Core
{
    public class ConsumptionData
    {
        public ConsumptionData()
        {
            this.UltimaRequisicao = DateTime.UtcNow;
            this.QuantidadeRequisicoes = 1;
        }

        public DateTime UltimaRequisicao { get; private set; }

        public int QuantidadeRequisicoes { get; private set; }

        public bool ConsumiuTodasRequisicoes(int janelaTempo, int maximoRequisicoes)
        {
            // The window is measured from the latest request, not the first one.
            return DateTime.UtcNow < this.UltimaRequisicao.AddSeconds((double)janelaTempo)
                && this.QuantidadeRequisicoes == maximoRequisicoes;
        }

        public void IncrementaRequisicao(int maxRequests)
        {
            this.UltimaRequisicao = DateTime.UtcNow;

            // Reaching the maximum wraps the count back to 1.
            if (QuantidadeRequisicoes == maxRequests)
                this.QuantidadeRequisicoes = 1;
            else
                this.QuantidadeRequisicoes++;
        }
    }
}
