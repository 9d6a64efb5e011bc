// Stand-in: FarPoint.Win.Spread.OperationMode, the one enum of the commercial FarPoint Spread
// library that the designer (FrmMain.Designer.cs) names. No registry serves FarPoint Spread;
// the grid itself is AKSpreadFarPoint in src/, built on DataGridView.
namespace FarPoint.Win.Spread
{
    /// <summary>
    /// Only Normal here; the FarPoint enum also has ReadOnly, RowMode and the select modes.
    /// </summary>
    public enum OperationMode
    {
        Normal
    }
}
