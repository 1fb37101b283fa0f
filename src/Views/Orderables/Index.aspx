<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<link href="/node_modules/syncfusion-javascript/Content/ej/web/default-theme/ej.web.all.min.css" rel="stylesheet">
<script src="/node_modules/jquery/dist/jquery.min.js"></script>
<script src="/node_modules/jsrender/jsrender.min.js"></script>
<script src="/node_modules/syncfusion-javascript/Scripts/ej/web/ej.web.all.min.js"></script>
<div id="Grid"></div>
<script>
    $("#Grid").ejGrid({
        dataSource: ej.DataManager({ json: <%= new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ViewBag.DataSource) %>, adaptor: new ej.remoteSaveAdaptor() }),
        allowRowDragAndDrop: true,
        rowDropSettings: { dropMapper: "<%= Url.Action("RowDropHandler") %>" }
    });
</script>
