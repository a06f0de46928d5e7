/*
 * Exposes the PivotChart control to APL callers through the IPivotChartNet interface: help-text
 * methods, methods that embed, move and destroy the control in a host window, and licence queries.
 * Each doc method returns a fixed verbatim string passed through Extensions.ConvertUC2AV. EmbedIn
 * re-reads and enforces the licence before placing the control. The licence methods only forward
 * to LicenseGuard and never enforce it, so a user without a key can still activate one or check
 * the trial. Destroy and the Dispose override release the control and its components container.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WELROFEN.Excel;
using WELROFEN.Licensing;
namespace WELROFEN.PivotChartNet
{
    public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
    {
        #region allDocumentation
        /// <summary>
        /// Each ...Doc method holds the help text for the member named without the Doc suffix (here
        /// XSetSummaryType); the text is a verbatim literal, so its line breaks and alignment are
        /// kept and returned after Extensions.ConvertUC2AV has processed it.
        /// </summary>
        public string SetSummaryTypeDoc() => Extensions.ConvertUC2AV(@"The SetSummaryType method sets how the values of a data field are summarized in each grid cell

Syntax:    'pc'⎕wi'XSetSummaryType'fieldName type
or:        'ff.pc'⎕wi'*XSetSummaryType'fieldName type

fieldName: (string) the name of the field (upper or lower case)
type:      one of 'sum' 'average' 'count' 'max' 'min' 'stddev' 'stddevp' 'var' 'varp'
           (see SummaryTypes), in lower case; any other value is taken as a Custom Summary

Notes:
1. The onXSummaryTypeChanged and onXChanged events fire
2. The user can do the same with the Summary Type button of the toolbar
3. An unknown field name shows a message box
4. Since version 3.01, type can be the name of a Custom Summary added by XAddCustomSummary
   (upper or lower case): the onXCustomSummary event then computes each cell, as when the user
   chooses it in the Summary Type menu; its APL function receives an empty left argument.
   As with the menu, the events then give the name in lower case ('range') and
   XGetSummaryType returns 'custom'

Example:
      'pc'⎕wi'XSetSummaryType' 'Sales' 'average'

Example (a Custom Summary computed by APL, see CustomSummary):
      'pc'⎕wi'XAddCustomSummary' 'Range'
      'pc'⎕wi'XSetSummaryType' 'Sales' 'Range'

Example (the way of the former ActiveX control):
      'ff.pc'⎕wi'*XSetSummaryType' 'Sales' 'average'

See Also:
AddCustomSummary
CustomSummary
GetSummaryType
SummaryTypeChanged
SummaryTypes
");
        /// <summary>
        /// Help text only; it says each XSuspendLayout needs a matching XResumeLayout, and nothing
        /// in this file enforces that pairing.
        /// </summary>
        public string SuspendLayoutDoc() => Extensions.ConvertUC2AV(@"The SuspendLayout method stops the control from arranging its parts (toolbar, grid and chart)
until ResumeLayout is called: several changes of their size or of their place are then
applied at once

Syntax:    'pc'⎕wi'XSuspendLayout'
or:        'ff.pc'⎕wi'*XSuspendLayout'

Notes:
1. Each SuspendLayout must be followed by a ResumeLayout
2. It does not stop the grid from computing its cells nor the chart from drawing

Example:
      'pc'⎕wi'XSuspendLayout'
      'pc'⎕wi'xToolbarVisible'0
      'pc'⎕wi'xIsTileHorizontal'0
      'pc'⎕wi'XResumeLayout'

See Also:
Refresh
ResumeLayout
");
        /// <summary>
        /// The licence behaviour described in note 2 matches the explicit IPivotChartNet.EmbedIn
        /// below, which calls LicenseGuard.Refresh and then LicenseGuard.Ensure on every call
        /// before embedding.
        /// </summary>
        public string EmbedInDoc() => Extensions.ConvertUC2AV(@"The EmbedIn method places the PivotChart control inside an APL form (or any other window)

Syntax:    'pc'⎕wi'XEmbedIn'parentHwnd top left height width
or:        'ff.pc'⎕wi'*XEmbedIn'parentHwnd top left height width

parentHwnd:  the Windows handle of the APL form (its hwnd property)
top:         the vertical position of the control inside the form, in pixels
left:        the horizontal position of the control inside the form, in pixels
height:      the height of the control, in pixels
width:       the width of the control, in pixels

Notes:
1.         Call XEmbedIn once, just after the object has been created with its
           WELROFEN.PivotChartNet.PivotChartNet name: the control is not visible before
2.         This method needs a licence key (or the 30-day trial): it checks the licence (the
           licence key is read again at each call) and without a valid licence an error is
           signalled (see the Status and Activate methods)
3.         Use the Move method to move or resize the control later
4.         Use the Destroy method to remove the control from the form
5.         XEmbedIn is not needed when the PivotChart is created the way of the former
           ActiveX control, as a child of the form with its where property (second
           example): the PivotChart is then in the form at once, and where moves it

Example:
      'fmPc'⎕wi'Create' 'Form'('scale'5)('size'500 900)
      hwnd←'fmPc'⎕wi'hwnd'
      'pc'⎕wi'Create' 'WELROFEN.PivotChartNet.PivotChartNet'
      'pc'⎕wi'XEmbedIn'hwnd 0 0 460 880
      'pc'⎕wi'XPopulate'layout

Example (the way of the former ActiveX control, no XEmbedIn):
      'ff'⎕wi'*Create' 'Form'('*scale'5)('*size'500 900)
      'ff'⎕wi'*.pc.Create' 'WELROFEN.PivotChartNet.PivotChartNet'('*where'0 0 460 880)
      'ff.pc'⎕wi'*XPopulate'layout

See Also:
Destroy
Handle
Move
Populate
");
        /// <summary>
        /// Documents IPivotChartNet.Move; its argument order top, left, height, width is the order
        /// the implementation passes on to MoveTo.
        /// </summary>
        public string MoveDoc() => Extensions.ConvertUC2AV(@"The Move method moves and resizes the control inside the APL form

Syntax:    'pc'⎕wi'XMove'top left height width
or:        'ff.pc'⎕wi'*XMove'top left height width

top:       the vertical position of the control inside the form, in pixels
left:      the horizontal position of the control inside the form, in pixels
height:    the height of the control, in pixels
width:     the width of the control, in pixels

Notes:
1.         Call this method from the handler of the onResize event of the APL form,
           so that the control follows the size of the form
2.         In the way of the former ActiveX control, the where property of the control
           moves and resizes it as well

Example:
      'pc'⎕wi'XEmbedIn'hwnd 0 0 460 880
      'pc'⎕wi'XMove'0 0 600 1000

See Also:
EmbedIn
");
        /// <summary>
        /// Documents IPivotChartNet.Destroy, which disposes the control only if it is not already
        /// disposed.
        /// </summary>
        public string DestroyDoc() => Extensions.ConvertUC2AV(@"The Destroy method removes the control from the APL form and frees the memory it uses

Syntax:    'pc'⎕wi'XDestroy'
or:        'ff.pc'⎕wi'*XDestroy'

Notes:
1.         After this method the object can no longer be used: delete it
2.         Call this method before the APL form is deleted

Example:
      'pc'⎕wi'XDestroy'
      'pc'⎕wi'Delete'
      'fmPc'⎕wi'Delete'

See Also:
EmbedIn
");
        /// <summary>
        /// The two results named here, OK and INVALID KEY, are the exact strings returned by
        /// Activate below for a true or false answer from LicenseGuard.Activate.
        /// </summary>
        public string ActivateDoc() => Extensions.ConvertUC2AV(@"The Activate method installs a WELROFEN.PivotChartNet licence key on this PC

Syntax:    result←'pc'⎕wi'XActivate'key
or:        result←'ff.pc'⎕wi'*XActivate'key

key:       (string) the licence key received from Fernhill Software
result:    (string) OK when the key is valid: it is then stored on this PC
           INVALID KEY when the key is not valid for WELROFEN.PivotChartNet (or for this PC)

Notes:
1.         Once per PC is enough: the key stays installed
2.         This method needs no licence itself
3.         Without a licence key WELROFEN.PivotChartNet works 30 days (free trial)

Example:
      'pc'⎕wi'XActivate' 'LICENSE_KEY'
OK
      'pc'⎕wi'XStatus'
Licensed to Acme -- expires 2027-12-31.

See Also:
IsLicensed
MachineCode
Status
");
        /// <summary>
        /// Status below returns LicenseGuard.Status unchanged, so the sentences listed in this text
        /// are produced inside LicenseGuard, not in this class.
        /// </summary>
        public string StatusDoc() => Extensions.ConvertUC2AV(@"The Status method returns a sentence telling the state of the WELROFEN.PivotChartNet licence on this PC

Syntax:    status←'pc'⎕wi'XStatus'
or:        status←'ff.pc'⎕wi'*XStatus'

status:    (string) one of:
           Licensed to <name>.
           Licensed to <name> -- expires <yyyy-mm-dd>.
           Your WELROFEN.PivotChartNet licence expired on <yyyy-mm-dd>. Please contact ...
           Trial: <n> day(s) remaining (expires <yyyy-mm-dd>).
           Your 30-day trial of WELROFEN.PivotChartNet has expired. Please contact ...

Notes:
1.         This method needs no licence itself
2.         Without a licence key WELROFEN.PivotChartNet works 30 days (free trial), counted from its first
           installation on this PC: installing it again later does not start a new trial

Example:
      'pc'⎕wi'XStatus'
Trial: 12 day(s) remaining (expires 2026-12-29).

See Also:
Activate
DaysRemaining
IsLicensed
Licensee
");
        /// <summary>
        /// DaysRemaining below forwards LicenseGuard.DaysRemaining as is; the special values in
        /// this text (no end date, expired) come from that call.
        /// </summary>
        public string DaysRemainingDoc() => Extensions.ConvertUC2AV(@"The DaysRemaining method returns the number of days left in the WELROFEN.PivotChartNet licence or free trial

Syntax:    days←'pc'⎕wi'XDaysRemaining'
or:        days←'ff.pc'⎕wi'*XDaysRemaining'

days:      (integer) the number of days left in the licence
           36500 when the licence has no end date
           without a licence key: the number of days left in the 30-day free trial
           0 when the licence or the free trial has expired

Note:      this method needs no licence itself

Example:
      'pc'⎕wi'XDaysRemaining'
12

See Also:
About
Status
");
        /// <summary>
        /// Licensee below returns LicenseGuard.Licensee directly, so any empty-name case described
        /// here is decided there.
        /// </summary>
        public string LicenseeDoc() => Extensions.ConvertUC2AV(@"The Licensee method returns the customer name held in the licence key installed on this PC

Syntax:    name←'pc'⎕wi'XLicensee'
or:        name←'ff.pc'⎕wi'*XLicensee'

name:      (string) the customer name, or '' when there is no valid licence key on this PC
           (during the 30-day free trial too)

Note:      this method needs no licence itself

Example:
      'pc'⎕wi'XLicensee'
Acme

See Also:
IsLicensed
Status
");
        /// <summary>
        /// IsLicensed below passes on LicenseGuard.IsLicensed, so the trial case described here
        /// depends on that call.
        /// </summary>
        public string IsLicensedDoc() => Extensions.ConvertUC2AV(@"The IsLicensed method tells if a valid WELROFEN.PivotChartNet licence key is installed on this PC

Syntax:    licensed←'pc'⎕wi'XIsLicensed'
or:        licensed←'ff.pc'⎕wi'*XIsLicensed'

licensed:  boolean scalar (1=a valid licence key is installed, 0=there is none)

Notes:
1.         The result is 0 during the 30-day free trial: use Status or DaysRemaining to follow the trial
2.         This method needs no licence itself

Example:
      'pc'⎕wi'XIsLicensed'
1
      :if~'pc'⎕wi'XIsLicensed'
          ⎕←'pc'⎕wi'XStatus'
      :endif

See Also:
Activate
DaysRemaining
Status
");
        /// <summary>
        /// MachineCode below reads the LicenseGuard.MachineCode property; it does no formatting or
        /// length handling of its own.
        /// </summary>
        public string MachineCodeDoc() => Extensions.ConvertUC2AV(@"The MachineCode method returns the code of this PC

Syntax:    code←'pc'⎕wi'XMachineCode'
or:        code←'ff.pc'⎕wi'*XMachineCode'

code:      (string) the code of this PC (8 characters)

Notes:
1.         Fernhill Software needs this code to make a licence key that only works on this PC
2.         This method needs no licence itself

Example:
      'pc'⎕wi'XMachineCode'
4F7A91C2

See Also:
Activate
");
        /// <summary>
        /// Help text for the onXClick event; no handler or raising code for it appears in this
        /// file.
        /// </summary>
        public string ClickDoc() => Extensions.ConvertUC2AV(@"The onXClick event fires when the user clicks the PivotChart control itself, that is a part of
the control which is not covered by the toolbar, the grid or the chart

Syntax:    'pc'⎕wi'onXClick'handler
or:        'ff.pc'⎕wi'*onXClick'handler

handler:   (string) the APL expression to run when the event fires

⎕warg:     the event gives no information in ⎕warg

Notes:
1. In practice this event never fires: the toolbar, the grid and the chart cover the whole
   control, so no click reaches the control itself (the former ActiveX control was the same)
2. To know when the user clicks a cell of the grid, use the onXChanged event:
   it fires with 'CellClick', followed by the row, column and data fields, the summary type
   and the text of the cell

Example:
      'pc'⎕wi'onXClick' 'PcClick'

Example (the way of the former ActiveX control):
      'ff.pc'⎕wi'*onXClick' 'PcClick'

See Also:
Changed
DblClick
");
        /// <summary>
        /// Help text for the onXDblClick event, laid out the same way as the onXClick text above.
        /// </summary>
        public string DblClickDoc() => Extensions.ConvertUC2AV(@"The onXDblClick event fires when the user double-clicks the PivotChart control itself, that is
a part of the control which is not covered by the toolbar, the grid or the chart

Syntax:    'pc'⎕wi'onXDblClick'handler
or:        'ff.pc'⎕wi'*onXDblClick'handler

handler:   (string) the APL expression to run when the event fires

⎕warg:     the event gives no information in ⎕warg

Notes:
1. In practice this event never fires: the toolbar, the grid and the chart cover the whole
   control, so no double click reaches the control itself (the former ActiveX control was the same)
2. To know when the user clicks a cell of the grid, use the onXChanged event:
   it fires with 'CellClick', followed by the row, column and data fields, the summary type
   and the text of the cell

Example:
      'pc'⎕wi'onXDblClick' 'PcDblClick'

Example (the way of the former ActiveX control):
      'ff.pc'⎕wi'*onXDblClick' 'PcDblClick'

See Also:
Changed
Click
");
        #endregion

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IPivotChartNet
        /// reference. The order matters: Refresh first makes the licence state current, so a key
        /// installed or removed since the last call is taken into account. Ensure then runs before
        /// anything is placed in the host window, and WinFormsSetup.Ensure runs before the control
        /// is created inside the parent. The APL caller passes the window handle as an int, so it
        /// is wrapped in an IntPtr for the class's own EmbedIn overload.
        /// </summary>
        void IPivotChartNet.EmbedIn(int parentHwnd, int top, int left, int height, int width)
        {
            LicenseGuard.Refresh();
            LicenseGuard.Ensure();
            WinFormsSetup.Ensure();
            EmbedIn(new IntPtr(parentHwnd), top, left, height, width);
        }

        /// <summary>
        /// Unlike EmbedIn, this does no licence check. It forwards the four pixel values in the
        /// same top, left, height, width order to MoveTo.
        /// </summary>
        void IPivotChartNet.Move(int top, int left, int height, int width)
        {
            MoveTo(top, left, height, width);
        }

        /// <summary>
        /// The IsDisposed guard makes a second XDestroy call do nothing instead of calling Dispose
        /// again on a control that is already released.
        /// </summary>
        void IPivotChartNet.Destroy()
        {
            if (!IsDisposed)
            {
                Dispose();
            }
        }

        // === Licence methods (WELROFEN.Licensing). No call to LicenseGuard.Ensure: reachable without a key ===
        public string Activate(string key)
        {
            // Maps the boolean answer of LicenseGuard.Activate to one of the two strings returned
            // to APL. Any storing of a valid key happens inside LicenseGuard, not here.
            if (!LicenseGuard.Activate(key))
            {
                return "INVALID KEY";
            }
            return "OK";
        }

        public string Status()
        {
            // A straight pass-through: the sentence describing the licence or trial state is built
            // entirely by LicenseGuard.Status.
            return LicenseGuard.Status();
        }

        public int DaysRemaining()
        {
            // Returns the LicenseGuard count unchanged. This method adds no clamping or special
            // values of its own.
            return LicenseGuard.DaysRemaining();
        }

        public string Licensee()
        {
            // Returns LicenseGuard.Licensee as is, so what a caller gets without a valid key is
            // whatever that call yields.
            return LicenseGuard.Licensee();
        }

        public bool IsLicensed()
        {
            // Reflects only whether LicenseGuard reports a valid key. Unlike EmbedIn, it does not
            // call Refresh first.
            return LicenseGuard.IsLicensed();
        }

        public string MachineCode()
        {
            // MachineCode is a property on LicenseGuard, read here without caching, so each call
            // gets its current value.
            return LicenseGuard.MachineCode;
        }

        /// <summary>
        /// Standard dispose pattern. The components container is a managed object, so it is
        /// disposed only when disposing is true (an explicit Dispose, such as from Destroy) and
        /// never on the finalizer path. The null check covers a control that never created the
        /// container. base.Dispose runs in both cases so the underlying window and control
        /// resources are always released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
