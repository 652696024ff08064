<%@ Control Language="C#" Inherits="Stubs.WebForms.FieldTemplateUserControl" %>
<asp:Literal runat="server" ID="Literal1" Mode="Encode" Text='<%# FieldValueString %>' />
