<%@ Page Language="C#" %>
<%@ Import Namespace="BrideLio.Picker" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        this.AddAllDAMPClientDependencies();
    }
</script>
<html>
<head runat="server"><title>BrideLio picker</title></head>
<body><form runat="server"></form></body>
</html>
