// Stand-in for the host application's ribbon library: only the member that src/ calls.
namespace Autodesk.Windows
{
    public class RibbonItem
    {
        public string Id { get; set; }
    }
}
