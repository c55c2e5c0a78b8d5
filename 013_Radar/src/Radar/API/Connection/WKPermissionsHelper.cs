using Radar.API.Model.Core;

namespace Radar.API.Connection
{
    public class WKPermissionsHelper
    {
        public WKPermissionsHelper()
        {
        }

        /// <summary>
        /// Permissions of a user in a module, indexed by permission id (the module's
        /// WK&lt;Module&gt;Permissions constants): true where the core grants it. The list ends at
        /// the highest id granted, so an id past its end is not granted.
        /// </summary>
        public static List<bool> GetPermissions(string empresa, uint usuario, Module module)
        {
            var ids = RadarCore.Acesso.GetPermissoes(empresa, usuario, module.ToString());
            var permissions = new List<bool>();
            foreach (var id in ids)
            {
                // A negative id cannot index the list, so it is skipped.
                if (id < 0)
                    continue;
                // Pads with false up to id, so the list grows to the highest id seen. For example,
                // ids {3, 1} give [false, true, false, true]. A repeated id just sets true again,
                // and empty ids give an empty list.
                while (permissions.Count <= id)
                    permissions.Add(false);
                permissions[id] = true;
            }
            return permissions;
        }
    }
}
