namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The events of PivotChartNet, with the signatures of IPivotChartNetEvents so that COM
    /// connects them to the client's sink by name.
    /// </summary>
    public delegate void ClickEventHandler();

    public delegate void DblClickEventHandler();

    /// <summary>
    /// The client computes one grid cell from its values (data) and returns it.
    /// </summary>
    public delegate int CustomSummaryEvent(string aplFunction, double[] aplFunctionArgument, object data);

    public delegate void SummaryTypeChangedEvent(string fieldName, string summaryType, object argValues);

    /// <summary>
    /// The control reports one to five values after whatChanged (ChangedDoc lists them); params
    /// lets it pass them one by one or as a ready array.
    /// </summary>
    public delegate void ChangedEvent(string whatChanged, params object[] whatValues);
}
