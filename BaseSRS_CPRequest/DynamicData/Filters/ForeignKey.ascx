<%@ Control Language="C#" Inherits="BaseSRS_CPRequest.ForeignKeyFilter" %>
<asp:DropDownList runat="server" ID="DropDownList1" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
