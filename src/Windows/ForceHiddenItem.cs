/*
 * Marker item: merging drops AutoCAD items that share its Id, then leaves this item out itself.
 */
namespace Autodesk.Aec.Windows
{
    using Autodesk.Windows;

    internal class ForceHiddenItem : RibbonItem
    {
        public ForceHiddenItem()
        {            
        }
    }
}
