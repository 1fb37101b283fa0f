// Stand-in for Syncfusion.EJ's RowDropModel, which NuGet doesn't serve here.
namespace Syncfusion.JavaScript.Models
{
    public class RowDropModel
    {
    }
}
