namespace MelreFen.Components
{
    /// <summary>
    /// Property-grid drop-down that picks a building faction, one of the two values Building.Faction reads.
    /// </summary>
    public class OwnerGridComboBox : MaterialGridComboBox
    {
        protected override object[] GetItems()
        {
            return new object[] { "Neutral", "Enemy" };
        }
    }
}
