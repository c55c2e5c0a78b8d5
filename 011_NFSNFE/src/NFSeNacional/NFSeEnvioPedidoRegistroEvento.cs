/*
 * Data classes with only public fields and no logic, for an event request and for alert or error
 * entries.
 */
using System.Collections.Generic;

namespace NFSeNacional
{
  

    public class NFSeEnvioPedidoRegistroEvento
    {
        public string pedidoRegistroEventoXmlGZipB64;
    }

    public class AlertaOuErro
    {
        public List<string> parametros;
        public string codigo;
        public string descricao;
        public string complemento;
    }
}
