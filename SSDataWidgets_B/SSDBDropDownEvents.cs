/*
 * Declares the drop-down control's COM event contract: a dispatch interface the control calls, an
 * add/remove interface for subscribers, and one delegate type per event whose signature copies the
 * matching method. The provider's Finalize unadvises each listed sink helper by its cookie and
 * then releases the connection point, holding a lock on the provider throughout.
 */
using System;
using System.Runtime.InteropServices;

namespace SSDataWidgets_B
{
    /// <summary>
    /// Outgoing event interface of the drop-down control: the source calls these methods on
    /// every sink advised at its connection point.
    /// </summary>
    [Guid("A7A6112A-0EAA-11D1-B22F-0000C08C00C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSSDBDropDownEvents
    {
        /// <summary>
        /// Compared with the combo's interface, this one has no keyboard, mouse, Change, DblClick
        /// or ValidationError method. A sink must implement exactly the set listed here.
        /// </summary>
        void InitColumnProps();
        void Click();
        void Scroll(ref short a);
        void CloseUp();
        void DropDown();
        void PositionList(string a);
        /// <summary>
        /// ValidateList and TextError take their arguments by reference, so what a handler writes
        /// goes back to the control.
        /// </summary>
        void ValidateList(ref string a, ref short b);
        void TextError(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f);
        /// <summary>
        /// Only the ref object in the middle returns to the control; the row buffer and the flag
        /// are inputs.
        /// </summary>
        void UnboundReadData(ssRowBuffer a, ref object b, bool c);
        void RowLoaded(object a);
        void UnboundPositionData(ref object a, int b, ref object c);
        void ScrollAfter();
    }

    /// <summary>
    /// The drop-down's events as add/remove pairs. The runtime finds the provider through
    /// the attribute and creates it with the control as its connection point container.
    /// </summary>
    [ComEventInterface(typeof(_DSSDBDropDownEvents), typeof(_DSSDBDropDownEvents_EventProvider))]
    public interface _DSSDBDropDownEvents_Event
    {
        /// <summary>
        /// The pairs follow the source interface's order, and each takes the delegate that matches
        /// its method.
        /// </summary>
        void add_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler h);
        void remove_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler h);
        void add_Click(_DSSDBDropDownEvents_ClickEventHandler h);
        void remove_Click(_DSSDBDropDownEvents_ClickEventHandler h);
        void add_Scroll(_DSSDBDropDownEvents_ScrollEventHandler h);
        void remove_Scroll(_DSSDBDropDownEvents_ScrollEventHandler h);
        void add_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler h);
        void remove_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler h);
        void add_DropDown(_DSSDBDropDownEvents_DropDownEventHandler h);
        void remove_DropDown(_DSSDBDropDownEvents_DropDownEventHandler h);
        void add_PositionList(_DSSDBDropDownEvents_PositionListEventHandler h);
        void remove_PositionList(_DSSDBDropDownEvents_PositionListEventHandler h);
        void add_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler h);
        void remove_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler h);
        void add_TextError(_DSSDBDropDownEvents_TextErrorEventHandler h);
        void remove_TextError(_DSSDBDropDownEvents_TextErrorEventHandler h);
        void add_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler h);
        void remove_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler h);
        void add_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler h);
        void remove_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler h);
        void add_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler h);
        void remove_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler h);
        void add_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler h);
        void remove_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler h);
    }

    /// <summary>
    /// Delegates with ref parameters write a handler's changes back to the control. When several
    /// handlers are combined, each one sees the values the previous one left.
    /// </summary>
    public delegate void _DSSDBDropDownEvents_InitColumnPropsEventHandler();
    public delegate void _DSSDBDropDownEvents_ClickEventHandler();
    public delegate void _DSSDBDropDownEvents_ScrollEventHandler(ref short a);
    public delegate void _DSSDBDropDownEvents_CloseUpEventHandler();
    public delegate void _DSSDBDropDownEvents_DropDownEventHandler();
    public delegate void _DSSDBDropDownEvents_PositionListEventHandler(string a);
    public delegate void _DSSDBDropDownEvents_ValidateListEventHandler(ref string a, ref short b);
    public delegate void _DSSDBDropDownEvents_TextErrorEventHandler(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f);
    public delegate void _DSSDBDropDownEvents_UnboundReadDataEventHandler(ssRowBuffer a, ref object b, bool c);
    public delegate void _DSSDBDropDownEvents_RowLoadedEventHandler(object a);
    public delegate void _DSSDBDropDownEvents_UnboundPositionDataEventHandler(ref object a, int b, ref object c);
    public delegate void _DSSDBDropDownEvents_ScrollAfterEventHandler();

    internal sealed partial class _DSSDBDropDownEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: under the provider's lock, unadvises every helper still listed and
        /// releases the connection point. A failure is swallowed.
        /// </summary>
        private void Finalize()
        {
            // The lock is taken before try, so the finally below only ever exits a lock this
            // thread holds.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Without a connection point, nothing is unadvised or released, and the method
                // just drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // The loop unadvises each listed helper's cookie in list order. A failing
                    // Unadvise ends the loop, and because the catch takes the exception, the
                    // release below is skipped.
                    foreach (_DSSDBDropDownEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    // The connection point is released only after the loop, since each Unadvise is
                    // a call on this same object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs on both the normal path and the swallowed-exception path.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
