namespace MediaZoneEventDisplayService
{
    /// <summary>
    /// The header row the XML events are grouped under. The config utility stores the member
    /// name in the registry, so the names must not change.
    /// </summary>
    public enum HeaderOption
    {
        None,
        GroupName,
        RoomName
    }

    /// <summary>
    /// The format of the meetings file.
    /// </summary>
    public enum DisplayOption
    {
        XML,
        CSV
    }

    /// <summary>
    /// The cell alignment of all CSV cells.
    /// </summary>
    public enum AlignmentOption
    {
        Left,
        Center,
        Right
    }
}
