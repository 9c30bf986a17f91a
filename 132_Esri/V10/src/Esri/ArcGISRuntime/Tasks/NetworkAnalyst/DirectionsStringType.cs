namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// The kinds of text of a route direction (street name, length, time, arrival ...). Written from its callers.
    /// </summary>
    public enum DirectionsStringType
    {
        General,
        Depart,
        Arrive,
        Length,
        Time,
        Summary,
        TimeWindow,
        ViolationTime,
        WaitTime,
        ServiceTime,
        EstimatedArrivalTime,
        CumulativeLength,
        StreetName,
        AlternativeName,
        Branch,
        Toward,
        CrossStreet,
        Exit
    }
}
