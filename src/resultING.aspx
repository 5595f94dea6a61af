<%@ Page CodeFile="resultING.aspx.cs" Inherits="PaymentGateway_ResultING" %>
