<%@ Control Language="C#" Inherits="Stubs.WebForms.FieldTemplateUserControl" %>
<asp:HyperLink runat="server" ID="HyperLink1" NavigateUrl='<%# ChildrenPath %>' Text='<%# "View " + RelatedTable.DisplayName %>' />
