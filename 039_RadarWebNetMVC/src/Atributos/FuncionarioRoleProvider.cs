using System;
using System.Linq;
using System.Web.Security;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;

namespace RadarWebNetMVC.Atributos
{
    public class FuncionarioRoleProvider : RoleProvider
    {
        /// <summary>
        /// The username argument is ignored; the answer always comes from the currently signed-in
        /// employee.
        /// </summary>
        public override bool IsUserInRole(string username, string roleName)
        {
            return PortalEmpregadoHelper.UsuarioPossuiRole(roleName);
        }

        /// <summary>
        /// Also ignores username and returns the current employee's roles, so it only makes sense
        /// within that employee's request. A role both modules grant is listed once: Mono's
        /// RolePrincipal adds each name to a dictionary and fails on a repeat.
        /// </summary>
        public override string[] GetRolesForUser(string username)
        {
            return PortalEmpregadoHelper.RolesDoFuncionario().Distinct().ToArray();
        }

        /// <summary>
        /// Only role lookups for the current user are supported; every management operation throws.
        /// </summary>
        public override void CreateRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new NotImplementedException();
        }

        public override bool RoleExists(string roleName)
        {
            throw new NotImplementedException();
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override string[] GetUsersInRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override string[] GetAllRoles()
        {
            throw new NotImplementedException();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fixed name; the setter throws, so it cannot be overridden.
        /// </summary>
        public override string ApplicationName
        {
            get { return "RadarWebNet_PortalEmpregado"; }
            set { throw new NotImplementedException(); }
        }
    }
}
