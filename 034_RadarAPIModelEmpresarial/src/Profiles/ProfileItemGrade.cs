/*
 * Registers four one-way maps for grade items and grade-item products: each model maps to its read
 * DTO, and each filter DTO maps to its model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.ItemGrade;
using Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileItemGrade : WKProfile
    {
        public ProfileItemGrade()
        {
            //ItemGrade
            CreateMap<ItemGradeModel, ReadItemGradeDto>();

            //Filtro da item de grade
            CreateMap<ItemGradeFiltroDto, ItemGradeFiltro>();

            //ItemGradeProduto
            CreateMap<ItemGradeProdutoModel, ReadItemGradeProdutoDto>();

            //Filtro da item de grade
            CreateMap<ItemGradeProdutoFiltroDto, ItemGradeProdutoFiltro>();


        }
    }
}
