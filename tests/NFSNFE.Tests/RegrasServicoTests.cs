/*
 * Tests how the 4.00 NF-e web-service wrappers choose a SOAP service name or function from the
 * model, the state code, ltpSEFAZ, the service code and the WSDL path. Each probe class derives
 * from one wrapper only to call its protected OnGetServiceName or OnGetFuncao with version "4.00".
 * Param builds the parameter object, varying only those inputs. The URI is a loopback address, and
 * no service is invoked.
 */
using System;
using Xunit;

namespace NFSNFE.Tests
{
    /// <summary>Service and operation names chosen by state, model and contingency mode.</summary>
    public class RegrasServicoTests
    {
        private static CChamaWebServiceParam Param(ushort mod, uint ltpSEFAZ, ushort servico = 0, string wsdl = null)
        {
            // The WSDL path is the first argument, while ltpSEFAZ, mod and servico come in the
            // last four. The remaining connection values are fixed and do not affect name
            // selection.
            return new CChamaWebServiceParam(wsdl, false, false, null, null, 0, "", "", "", "", 0, new Uri("http://127.0.0.1/"), 1, 2, ltpSEFAZ, mod, servico, 0);
        }

        private class SondaStatus : CChamaWebService_nfeStatusServicoNF400
        {
            public SondaStatus(CChamaWebServiceParam p) : base(p) { }
            public string Servico(ushort uf) { return OnGetServiceName("4.00", uf); }
        }

        private class SondaAutorizacao : CChamaWebService_nfeAutorizacao400
        {
            public SondaAutorizacao(CChamaWebServiceParam p) : base(p) { }
            public string Servico(ushort uf) { return OnGetServiceName("4.00", uf); }
        }

        private class SondaEvento : CChamaWebService_nfeRecepcaoEvento400
        {
            public SondaEvento(CChamaWebServiceParam p) : base(p) { }
            public string Funcao(ushort uf) { return OnGetFuncao("4.00", uf); }
        }

        /// <summary>
        /// The name depends on model and state. Compare the two rows for model 65 and state 13:
        /// with ltpSEFAZ 0 the result ends in "Soap", but with ltpSEFAZ 10 it is
        /// "NFeStatusServico4" with a capital F.
        /// </summary>
        [Theory]
        [InlineData(55, 51, 0u, "NfeStatusServico4")]
        [InlineData(65, 13, 0u, "NfeStatusServico4Soap")]
        [InlineData(65, 29, 0u, "NfeStatusServico4")]
        [InlineData(55, 35, 0u, "NFeStatusServico4")]
        [InlineData(65, 13, 10u, "NFeStatusServico4")]
        public void StatusServico(int mod, int uf, uint ltp, string esperado)
        {
            Assert.Equal(esperado, new SondaStatus(Param((ushort)mod, ltp)).Servico((ushort)uf));
        }

        /// <summary>
        /// A nonzero ltpSEFAZ (10) again overrides the state-specific "Soap" name for state 13.
        /// </summary>
        [Theory]
        [InlineData(55, 13, 0u, "NfeAutorizacao4Soap")]
        [InlineData(55, 42, 0u, "NFeAutorizacao4")]
        [InlineData(65, 42, 0u, "NfeAutorizacao4Soap")]
        [InlineData(65, 51, 0u, "NfeAutorizacao4")]
        [InlineData(55, 13, 10u, "NFeAutorizacao4")]
        public void Autorizacao(int mod, int uf, uint ltp, string esperado)
        {
            Assert.Equal(esperado, new SondaAutorizacao(Param((ushort)mod, ltp)).Servico((ushort)uf));
        }

        /// <summary>
        /// For model 65 and state 35, service code 117 gives "nfeRecepcaoEvento" and 110 gives
        /// "nfeRecepcaoEventoNF". For state 23, the WSDL file name decides: a name containing
        /// "SVRS" gives "nfeRecepcaoEvento", while "CE" or no WSDL gives the NF variant.
        /// </summary>
        [Theory]
        [InlineData(55, 91, 10u, 0, null, "nfeRecepcaoEventoNF")]
        [InlineData(65, 35, 0u, 117, null, "nfeRecepcaoEvento")]
        [InlineData(65, 35, 0u, 110, null, "nfeRecepcaoEventoNF")]
        [InlineData(55, 23, 0u, 0, "evento_SVRS.dll", "nfeRecepcaoEvento")]
        [InlineData(55, 23, 0u, 0, "evento_CE.dll", "nfeRecepcaoEventoNF")]
        [InlineData(55, 23, 0u, 0, null, "nfeRecepcaoEventoNF")]
        public void FuncaoDoEvento(int mod, int uf, uint ltp, int servico, string wsdl, string esperado)
        {
            Assert.Equal(esperado, new SondaEvento(Param((ushort)mod, ltp, (ushort)servico, wsdl)).Funcao((ushort)uf));
        }
    }
}
