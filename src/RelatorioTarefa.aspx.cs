using System;
using System.Data;
using System.Globalization;
using System.Web.UI;

/// <summary>
/// Classe que representa o RelatorioTarefa e todos os seus elementos
/// </summary>
namespace Sigee
{
    public partial class RelatorioTarefa : System.Web.UI.Page
    {
        /// <summary>
        /// Na primeira carga mostra os filtros e preenche as listas de funcionários e clientes
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Later postbacks return here so the lists keep their state and selected filters;
            // binding them again would reset the user's choices.
            if (IsPostBack)
                return;

            DataSet dados = CarregarDados();
            multiview.SetActiveView(view);
            ddlFuncionario.DataTextField = ddlClientes.DataTextField = "Nome";
            ddlFuncionario.DataValueField = ddlClientes.DataValueField = "Codigo";
            ddlFuncionario.DataSource = dados.Tables["Funcionario"];
            ddlFuncionario.DataBind();
            ddlClientes.DataSource = dados.Tables["Cliente"];
            ddlClientes.DataBind();
        }

        /// <summary>
        /// Lista as tarefas que atendem aos filtros, ou mostra um aviso
        /// </summary>
        protected void btnGerar_Click(object sender, EventArgs e)
        {
            DateTime dataInicial, dataFinal;
            if (!LerData(txtDataInicial.Text, out dataInicial) || !LerData(txtDataFinal.Text, out dataFinal))
            {
                Avisar("Informe a Data Inicial e a Data Final no formato dd/mm/aaaa.");
                return;
            }

            // The column order must match the argument order of Rows.Add below.
            DataTable relatorio = new DataTable();
            foreach (string coluna in new[] { "Funcionário", "Cliente", "Data", "Descrição", "Status" })
                relatorio.Columns.Add(coluna);

            foreach (DataRow tarefa in CarregarDados().Tables["Tarefa"].Rows)
            {
                // Stored dates must be yyyy-MM-dd, or ParseExact throws. Both ends are inclusive,
                // so 31/03/2024 as the final date keeps 2024-03-31.
                DateTime data = DateTime.ParseExact((string)tarefa["Data"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (data < dataInicial || data > dataFinal
                    || !Atende(ddlFuncionario.SelectedValue, "0", tarefa["CodFuncionario"])
                    || !Atende(ddlClientes.SelectedValue, "0", tarefa["CodCliente"])
                    || !Atende(rblFinalizada.SelectedValue, "-1", tarefa["Finalizada"]))
                    continue;

                // Names come from the list items. FindByValue returns null for a code that has no
                // item, and reading .Text then throws.
                relatorio.Rows.Add(ddlFuncionario.Items.FindByValue((string)tarefa["CodFuncionario"]).Text,
                    ddlClientes.Items.FindByValue((string)tarefa["CodCliente"]).Text,
                    data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                    tarefa["Descricao"],
                    rblFinalizada.Items.FindByValue((string)tarefa["Finalizada"]).Text);
            }

            // This also happens when the initial date is after the final date.
            if (relatorio.Rows.Count == 0)
            {
                Avisar("Nenhuma tarefa encontrada com os filtros informados.");
                return;
            }

            // Hides any warning left from an earlier click.
            pnlAviso.Visible = false;
            gvRelatorio.Visible = true;
            gvRelatorio.DataSource = relatorio;
            gvRelatorio.DataBind();
        }

        /// <summary>
        /// Lê o arquivo de dados que faz as vezes do banco de dados
        /// </summary>
        private DataSet CarregarDados()
        {
            DataSet dados = new DataSet();
            dados.ReadXml(Server.MapPath("~/App_Data/Sigee.xml"));
            return dados;
        }

        /// <summary>
        /// Lê uma data no formato dd/mm/aaaa
        /// </summary>
        private static bool LerData(string texto, out DateTime data)
        {
            return DateTime.TryParseExact(texto, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
        }

        /// <summary>
        /// Diz se o valor escolhido no filtro aceita o valor da tarefa
        /// </summary>
        private static bool Atende(string escolhido, string todos, object valor)
        {
            return escolhido == todos || escolhido == (string)valor;
        }

        /// <summary>
        /// Mostra o aviso no lugar do relatório
        /// </summary>
        private void Avisar(string mensagem)
        {
            lblAviso.Text = mensagem;
            pnlAviso.Visible = true;
            gvRelatorio.Visible = false;
        }
    }
}
