<%@ Page %>
The payment could not be completed.
