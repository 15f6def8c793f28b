using System.Web.UI;

/// <summary>
/// Classe que representa o RelatorioTarefa e todos os seus elementos
/// </summary>
namespace Sigee
{
    public partial class RelatorioTarefa : System.Web.UI.Page
    {
    }
}
