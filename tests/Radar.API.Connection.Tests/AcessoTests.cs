/*
 * Tests login and permission lookups against the core that Nucleo.Configura sets up, called from
 * the constructor before every test. GetCredentials returns the session credentials only when
 * company, user and password all match. Otherwise it throws WKLoginException carrying HTTP 401 and
 * the core's invalid-user-or-password code. GetPermissions returns a per-user, per-module list of
 * flags indexed by permission id.
 */
using Radar.API.Connection.Exceptions;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Token;
using System.Net;
using Xunit;

namespace Radar.API.Connection.Tests;

public class AcessoTests
{
    public AcessoTests() => Nucleo.Configura();

    [Fact]
    public void Login_com_senha_certa_da_as_credenciais_do_usuario()
    {
        // IdIntegrador goes in as the string "42" and comes back as the number 42. User "ana"
        // resolves to id 7.
        var credentials = WKTokenHelper.GetCredentials(new CreateToken { Empresa = Nucleo.Empresa, NomeUsuario = "ana", Senha = Nucleo.Senha, IdIntegrador = "42" });

        Assert.Equal(Nucleo.Empresa, credentials.Empresa);
        Assert.Equal(7u, credentials.IdUsuario);
        Assert.Equal(42uL, credentials.IdIntegrador);
        // A successful login opens a session, so its number is nonzero.
        Assert.NotEqual(0uL, credentials.NumeroSessao);
    }

    /// <summary>
    /// Each row breaks exactly one item: the password (wrong or empty), the user name or the
    /// company.
    /// </summary>
    [Theory]
    [InlineData(Nucleo.Empresa, "ana", "errada")]
    [InlineData(Nucleo.Empresa, "ana", "")]
    [InlineData(Nucleo.Empresa, "outro", Nucleo.Senha)]
    [InlineData("OUTRA", "ana", Nucleo.Senha)]
    public void Login_recusado_responde_401(string empresa, string usuario, string senha)
    {
        var ex = Assert.Throws<WKLoginException>(() => WKTokenHelper.GetCredentials(new CreateToken { Empresa = empresa, NomeUsuario = usuario, Senha = senha }));

        Assert.Equal(HttpStatusCode.Unauthorized, ex.StatusCode);
        Assert.Equal(RadarCore.Acesso.ErroUsuarioSenhaInvalidos, ex.HResult);
    }

    [Theory]
    [InlineData(Module.Empresarial, 66, true)]
    [InlineData(Module.Empresarial, 68, true)]
    [InlineData(Module.Empresarial, 67, false)]
    [InlineData(Module.Empresarial, 0, false)]
    [InlineData(Module.Producao, 1, false)]
    [InlineData(Module.Producao, 2, true)]
    [InlineData(Module.Comercial, 1, false)]
    public void Permissoes_do_usuario_por_modulo(Module module, int idPermission, bool concedida)
    {
        // The list is indexed by permission id. For example, in the Empresarial module, ids 66 and
        // 68 are granted while 67 and 0 are not.
        var permissions = WKPermissionsHelper.GetPermissions(Nucleo.Empresa, 7, module);

        // The host's check: an id past the end of the list is not granted.
        var temPermissao = permissions.Count > idPermission && permissions[idPermission];
        Assert.Equal(concedida, temPermissao);
    }

    [Fact]
    public void Usuario_desconhecido_nao_tem_permissoes()
    {
        // A user with no permissions gets an empty list rather than null.
        Assert.Empty(WKPermissionsHelper.GetPermissions(Nucleo.Empresa, 8, Module.Empresarial));
    }
}
