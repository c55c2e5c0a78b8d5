/*
 * Wraps statement data with pagination. The nested objects and the data list are built in the
 * constructors, so pagination.links and data are already non-null before deserialization fills
 * them. If the JSON omits those keys, they stay present but empty.
 */
using System.Collections.Generic;

public class DadosLinkCLI 
{
    /// <summary>
    /// Four link strings for the first, last, previous and next pages. Each is null when absent,
    /// because DadosLinkCLI has no constructor.
    /// </summary>
    public string first;
    public string last;
    public string previous;
    public string next;
}

public class DadosPaginacaoCLI
{
    public DadosLinkCLI links;
    public long page;
    public long total_pages;
    public long total_elements;
    public long page_size;

    public DadosPaginacaoCLI()
    {
        links = new DadosLinkCLI();
    }
}

public class DadosConsultaExtratoItauCLI
{
    public  List<DadosExtratoCLI> data;
    public DadosPaginacaoCLI pagination;

    public DadosConsultaExtratoItauCLI()
    {
        data = new List<DadosExtratoCLI>();
        pagination = new DadosPaginacaoCLI();
    }
}
