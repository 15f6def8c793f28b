using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

namespace Sigee.Tests
{
    /// <summary>
    /// Inicia o site com o run.sh, espera a página responder e o encerra no fim
    /// </summary>
    public sealed class Site : IDisposable
    {
        public const string Endereco = "http://127.0.0.1:8080/RelatorioTarefa.aspx";
        /// <summary>
        /// Controls inside the content placeholder post their values under names with this prefix.
        /// </summary>
        private const string Prefixo = "ctl00$cphConteudoPrincipal$";
        private readonly Process processo;
        private readonly HttpClient navegador = new HttpClient();

        public Site()
        {
            string raiz = AppContext.BaseDirectory;
            // Climbs up from the test binaries to the folder that holds run.sh.
            while (!File.Exists(Path.Combine(raiz, "run.sh")))
                raiz = Path.GetDirectoryName(raiz);
            processo = Process.Start(Path.Combine(raiz, "run.sh"));

            // Tries once a second. On the 120th failure the filter stops matching, the exception
            // escapes and the fixture fails.
            for (int tentativa = 1; ; tentativa++)
            {
                try
                {
                    navegador.GetStringAsync(Endereco).Wait();
                    return;
                }
                catch (AggregateException) when (tentativa < 120)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// A página como o navegador a mostra, com as entidades HTML já traduzidas
        /// </summary>
        public async Task<string> Abrir()
        {
            return WebUtility.HtmlDecode(await navegador.GetStringAsync(Endereco));
        }

        /// <summary>
        /// Preenche os filtros da página dada (ou de uma nova) e clica em Gerar
        /// </summary>
        public async Task<string> Gerar(string dataInicial, string dataFinal, string funcionario = "0", string cliente = "0", string status = "-1", string pagina = null)
        {
            pagina = pagina ?? await Abrir();
            // Sends the hidden ASP.NET fields (names starting with __) back on the postback. The
            // pattern expects name, id and value in that order.
            var campos = Regex.Matches(pagina, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            campos[Prefixo + "ddlFuncionario"] = funcionario;
            campos[Prefixo + "ddlClientes"] = cliente;
            campos[Prefixo + "txtDataInicial"] = dataInicial;
            campos[Prefixo + "txtDataFinal"] = dataFinal;
            campos[Prefixo + "rblFinalizada"] = status;
            // The button's name and value tell the page which control raised the postback.
            campos[Prefixo + "btnGerar"] = "Gerar";
            var resposta = await navegador.PostAsync(Endereco, new FormUrlEncodedContent(campos));
            return WebUtility.HtmlDecode(await resposta.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// As linhas do relatório, com as células separadas por " | "
        /// </summary>
        public static string[] Linhas(string pagina)
        {
            // A row is exactly five cells in a row with no markup inside. The repeated group keeps
            // all five captures in order.
            return Regex.Matches(pagina, "(?:<td>([^<]*)</td>){5}")
                .Select(linha => string.Join(" | ", linha.Groups[1].Captures.Select(celula => celula.Value))).ToArray();
        }

        public void Dispose()
        {
            // Kills the whole process tree so that anything run.sh started stops as well.
            processo.Kill(true);
            processo.WaitForExit();
        }
    }
}
