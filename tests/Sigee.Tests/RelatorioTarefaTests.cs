/*
 * Tests the task report page end to end over HTTP, using one shared Site fixture that starts the
 * server before the tests and stops it afterwards. Each test reads the decoded HTML from opening
 * the page or from posting its filter form. Report rows are compared as "employee | client | date
 * | description | status" strings built by Site.Linhas. The last test chains its posts, feeding
 * each returned page into the next, so the form's hidden fields carry over between requests.
 */
using Xunit;

namespace Sigee.Tests
{
    /// <summary>
    /// Testes da página RelatorioTarefa.aspx, servida pelo run.sh como o usuário a abre
    /// </summary>
    public class RelatorioTarefaTests : IClassFixture<Site>
    {
        private readonly Site site;

        public RelatorioTarefaTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task AbreOsFiltrosComAsListasPreenchidas()
        {
            string pagina = await site.Abrir();

            Assert.Contains("Filtros do Relatório de Tarefas", pagina);
            Assert.Matches("Todos</option>\\s*<option value=\"1\">Ana Souza</option>\\s*<option value=\"2\">Bruno Lima</option>\\s*<option value=\"3\">Carla Dias</option>", pagina);
            Assert.Matches("Todos</option>\\s*<option value=\"1\">Padaria São João</option>\\s*<option value=\"2\">Mercado Bom Preço</option>", pagina);
            // The status list starts with -1 selected, the same value Gerar sends by default.
            Assert.Contains("value=\"-1\" checked=\"checked\"", pagina);
        }

        [Fact]
        public async Task GerarListaAsTarefasDoPeriodoComAsDuasDatasIncluidas()
        {
            // Tasks dated exactly 03/11 and 25/11 both appear, so both ends of the range are
            // included, and rows come out in date order.
            Assert.Equal(new[]
            {
                "Ana Souza | Mercado Bom Preço | 03/11/2026 | Ajuste de relatório | Aberta",
                "Carla Dias | Padaria São João | 12/11/2026 | Backup mensal | Finalizada",
                "Bruno Lima | Padaria São João | 25/11/2026 | Troca de impressora | Aberta",
            }, Site.Linhas(await site.Gerar("03/11/2026", "25/11/2026")));
        }

        /// <summary>
        /// Each case sets one filter and leaves the others at "0" or "-1", which the other tests
        /// use for an unfiltered report.
        /// </summary>
        [Theory]
        [InlineData("1", "0", "-1", new[] { "Instalação do sistema", "Ajuste de relatório" })]
        [InlineData("0", "2", "-1", new[] { "Treinamento da equipe", "Ajuste de relatório" })]
        [InlineData("0", "0", "0", new[] { "Ajuste de relatório", "Troca de impressora" })]
        public async Task FuncionarioClienteEStatusRestringemORelatorio(string funcionario, string cliente, string status, string[] descricoes)
        {
            string pagina = await site.Gerar("01/10/2026", "30/11/2026", funcionario, cliente, status);

            // Cell 3 of each row is the task description.
            Assert.Equal(descricoes, Site.Linhas(pagina).Select(linha => linha.Split(" | ")[3]));
        }

        [Fact]
        public async Task DataInvalidaOuNenhumaTarefaMostramOAvisoSemRelatorio()
        {
            string relatorio = await site.Gerar("01/10/2026", "30/11/2026");
            // 31/02 does not exist, so this post should bring back the format warning.
            string dataInvalida = await site.Gerar("31/02/2026", "30/11/2026", pagina: relatorio);
            string nenhuma = await site.Gerar("01/01/2025", "31/01/2025", pagina: dataInvalida);
            string deNovo = await site.Gerar("01/10/2026", "30/11/2026", pagina: nenhuma);

            Assert.Contains("no formato dd/mm/aaaa", dataInvalida);
            Assert.Empty(Site.Linhas(dataInvalida));
            Assert.Contains("Nenhuma tarefa encontrada", nenhuma);
            Assert.Empty(Site.Linhas(nenhuma));
            // After a valid request the warning element is gone from the page, and the same five
            // October–November rows come back.
            Assert.DoesNotContain("lblAviso", deNovo);
            Assert.Equal(5, Site.Linhas(deNovo).Length);
        }
    }
}
