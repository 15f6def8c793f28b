<%@ Page Title="" Language="C#" MasterPageFile="~/SigeeMaster.Master" AutoEventWireup="true" CodeBehind="RelatorioTarefa.aspx.cs" Inherits="Sigee.RelatorioTarefa" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphConteudoPrincipal" runat="server">

     <style type="text/css">
        input[type="radio"]
        {
            margin: 4px 4px 4px 4px;    
        }
      </style>

      <asp:MultiView ID="multiview" runat="server">
        <asp:View ID="view" runat="server">
            <div class="row mt">
                <asp:Panel ID="pnlAviso" runat="server" CssClass="alert alert-info" Visible="false">
                        <asp:Label ID="lblAviso" runat="server"></asp:Label>
                </asp:Panel>
                <div class="col-lg-12">
                    <div class="form-panel">
                        <h4 class="mb title">
                            Filtros do Relatório de Tarefas
                        </h4>
                        <asp:Panel ID="pnlFuncionario" runat="server" CssClass="form-horizontal style-form">
                                <div class="form-group">
                                    <label class="col-sm-2 col-sm-2 control-label">
                                        Funcionário:
                                    </label>
                                    <div class="col-sm-10">
                                        <asp:DropDownList ID="ddlFuncionario" runat="server" AppendDataBoundItems="true" CssClass="form-control">
                                            <asp:ListItem Text="Todos" Value="0"></asp:ListItem>
                                        </asp:DropDownList>
                                    </div>
                                </div>
                        </asp:Panel>
                        <div class="form-horizontal style-form">
                            <div class="form-group">
                                <label class="col-sm-2 col-sm-2 control-label">
                                    Cliente:
                                </label>
                                <div class="col-sm-10"> 
                                    <asp:DropDownList ID="ddlClientes" runat="server" AppendDataBoundItems="true" CssClass="form-control">
                                        <asp:ListItem Text="Todos" Value="0"></asp:ListItem>
                                    </asp:DropDownList>
                                </div>
                            </div>
                        </div>
                        <div class="form-horizontal style-form">
                            <div class="form-group">
                                <label class="col-sm-2 col-sm-2 control-label">
                                    Data Inicial:
                                </label>
                                <div class="col-sm-5">
                                    <asp:TextBox ID="txtDataInicial" runat="server" CssClass="form-control" MaxLength="10" onkeypress="return isNumberKey(event)" onkeyup="formataData(this, retornaKeyCode(event));" required=""></asp:TextBox>
                                </div>
                            </div>
                        </div>
                        <div class="form-horizontal style-form">
                            <div class="form-group">
                                <label class="col-sm-2 col-sm-2 control-label">
                                    Data Final:
                                </label>
                                <div class="col-sm-5">
                                    <asp:TextBox ID="txtDataFinal" runat="server" CssClass="form-control" MaxLength="10" onkeypress="return isNumberKey(event)" onkeyup="formataData(this, retornaKeyCode(event));" required=""></asp:TextBox>
                                </div>
                            </div>
                        </div>
                        <div class="form-horizontal style-form">
                            <div class="form-group">
                                <label class="col-sm-2 col-sm-2 control-label">
                                    Status:
                                </label>
                                <div class="col-sm-10"> 
                                    <asp:RadioButtonList ID="rblFinalizada" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Text="Todas" Value="-1" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="Aberta" Value="0"></asp:ListItem>
                                        <asp:ListItem Text="Finalizada" Value="1"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <div class="row mt">
                <div class="col-lg-12">
                    <p style="text-align: center;">
                        <asp:Button ID="btnGerar" runat="server" Text="Gerar" CssClass="btn btn-primary" OnClick="btnGerar_Click" />
                    </p>
                    <asp:GridView ID="gvRelatorio" runat="server" CssClass="table table-striped"></asp:GridView>
                </div>
            </div>

            <script src="JavaScript/Validations.js"></script>
         </asp:View>
    </asp:MultiView>      
</asp:Content>
