using System.Runtime.InteropServices;

namespace WELROFEN.PivotChartNet
{
    /*
     * This interface defines the events for the DevExpress Pivot Grid and Pivot Chart controls
     * that can be hooked up to VBA or other COM client code.
     */

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid(PivotChartNet.EventsId)]
    public interface IPivotChartNetEvents
    {
        /// <summary>
        /// COM clients bind these handlers by DispId, so existing numbers must stay fixed; give any
        /// new event a new id instead of renumbering.
        /// </summary>
        [DispId(1)]
        void Click();

        [DispId(2)]
        void DblClick();

        [DispId(3)]
        int CustomSummary(string aplFunction, double[] aplFunctionArgument, object data);

        [DispId(4)]
        void SummaryTypeChanged(string fieldName, string summaryType, object argValues);

        [DispId(5)]
        void Changed(string whatChanged, object whatValues);
    }
}
