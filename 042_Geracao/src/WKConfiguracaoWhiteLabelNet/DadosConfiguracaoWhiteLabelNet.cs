/**********************/
/***** ARQUIVO C# *****/
/**********************/

using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace WKConfiguracaoWhiteLabelNet
{
    public class ItemMenu
    {

        public string Texto;
        public List<ItemMenu> Sub_menus;
        /// <summary>
        /// Creates an item with an empty submenu list, ready for nested items.
        /// </summary>
        public ItemMenu(String texto)
        {
            Texto = texto;
            Sub_menus = new List<ItemMenu>();
        }

        /// <summary>
        /// Leaves Texto and Sub_menus null. Newtonsoft uses this constructor when deserializing, so
        /// an item whose JSON lacks Sub_menus keeps a null list.
        /// </summary>
        public ItemMenu()
        { }
    }

    /// <summary>
    /// Menus_remover has no initializer, so it is null until assigned or deserialized.
    /// </summary>
    public class DadosConfiguracaoWhiteLabel
    {
        public String Link;
        public String Texto_link;
        public Boolean Apresentar_wknews;
        public Boolean Remover_botao_suporte;
        public List<ItemMenu> Menus_remover;
    }
}
