/*
 * Employee grid that, when a summary row is opened for editing, loads the full employee by the
 * row's Id through a FuncionarioBiz for the current company, disposed right after the read.
 */
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Biz;

namespace FPLancAdic
{
	public class FuncionarioAdicionaisGrid : FuncionarioSimplificadoGrid
	{
        public FuncionarioAdicionaisGrid() : base()
		{
        }

        protected override object GetRegistroParaEdicao(object registro)
		{
            using (FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
			{
				return biz.Le((registro as FuncionarioSimplificado).Id);
			}
		}

	}
}
