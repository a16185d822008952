/*
 * Declares the combo control's COM event contract for .NET: a dispatch interface the control
 * calls, an add/remove interface that subscribers use, one delegate type per event and a sink
 * helper that forwards each call. When the control raises an event, it calls the helper's method,
 * which invokes the delegate stored for that event if there is one and otherwise returns. Each
 * helper carries the cookie that Finalize passes to Unadvise. Finalize walks the provider's helper
 * list, unadvises each cookie and then releases the connection point, all while holding a lock on
 * the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace SSDataWidgets_B
{
    /// <summary>
    /// Outgoing event interface of the combo control: the source calls these methods on
    /// every sink advised at its connection point.
    /// </summary>
    [Guid("A7A61127-0EAA-11D1-B22F-0000C08C00C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSSDBComboEvents
    {
        /// <summary>
        /// The interface is dispatch-only, so the control reaches these methods through IDispatch
        /// rather than a vtable, and the Guid above is its COM IID. A sink must implement every
        /// method listed here.
        /// </summary>
        void InitColumnProps();
        void Click();
        void DropDown();
        void CloseUp();
        void Change();
        void DblClick();
        /// <summary>
        /// The key events take the first short by reference, so a handler may change it for the
        /// control. The second short is passed by value.
        /// </summary>
        void KeyDown(ref short a, short b);
        void KeyPress(ref short a);
        void KeyUp(ref short a, short b);
        /// <summary>
        /// All four mouse arguments are copies, so a handler can read them but can't return
        /// anything through them.
        /// </summary>
        void MouseDown(short a, short b, float c, float d);
        void MouseMove(short a, short b, float c, float d);
        void MouseUp(short a, short b, float c, float d);
        void Scroll(ref short a);
        void PositionList(string a);
        /// <summary>
        /// All six arguments are by reference, so a handler may rewrite any of them before the
        /// control resumes.
        /// </summary>
        void TextError(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f);
        /// <summary>
        /// Both arguments come back to the control after the call, so a handler can change the
        /// string as well as the short.
        /// </summary>
        void ValidateList(ref string a, ref short b);
        void RowLoaded(object a);
        /// <summary>
        /// Only the ref object in the middle goes back to the control; the row buffer and the bool
        /// are inputs.
        /// </summary>
        void UnboundReadData(ssRowBuffer a, ref object b, bool c);
        /// <summary>
        /// The two ref objects go back to the control, while the int between them is read-only for
        /// a handler.
        /// </summary>
        void UnboundPositionData(ref object a, int b, ref object c);
        void ScrollAfter();
        void ValidationError();
    }

    /// <summary>
    /// The combo's events as add/remove pairs. The runtime finds the provider through
    /// the attribute and creates it with the control as its connection point container.
    /// </summary>
    [ComEventInterface(typeof(_DSSDBComboEvents), typeof(_DSSDBComboEvents_EventProvider))]
    public interface _DSSDBComboEvents_Event
    {
        /// <summary>
        /// There is one pair per source method, in the source interface's order, and each pair is
        /// typed with the delegate whose parameters match that method.
        /// </summary>
        void add_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler h);
        void remove_InitColumnProps(_DSSDBComboEvents_InitColumnPropsEventHandler h);
        void add_Click(_DSSDBComboEvents_ClickEventHandler h);
        void remove_Click(_DSSDBComboEvents_ClickEventHandler h);
        void add_DropDown(_DSSDBComboEvents_DropDownEventHandler h);
        void remove_DropDown(_DSSDBComboEvents_DropDownEventHandler h);
        void add_CloseUp(_DSSDBComboEvents_CloseUpEventHandler h);
        void remove_CloseUp(_DSSDBComboEvents_CloseUpEventHandler h);
        void add_Change(_DSSDBComboEvents_ChangeEventHandler h);
        void remove_Change(_DSSDBComboEvents_ChangeEventHandler h);
        void add_DblClick(_DSSDBComboEvents_DblClickEventHandler h);
        void remove_DblClick(_DSSDBComboEvents_DblClickEventHandler h);
        void add_KeyDown(_DSSDBComboEvents_KeyDownEventHandler h);
        void remove_KeyDown(_DSSDBComboEvents_KeyDownEventHandler h);
        void add_KeyPress(_DSSDBComboEvents_KeyPressEventHandler h);
        void remove_KeyPress(_DSSDBComboEvents_KeyPressEventHandler h);
        void add_KeyUp(_DSSDBComboEvents_KeyUpEventHandler h);
        void remove_KeyUp(_DSSDBComboEvents_KeyUpEventHandler h);
        void add_MouseDown(_DSSDBComboEvents_MouseDownEventHandler h);
        void remove_MouseDown(_DSSDBComboEvents_MouseDownEventHandler h);
        void add_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler h);
        void remove_MouseMove(_DSSDBComboEvents_MouseMoveEventHandler h);
        void add_MouseUp(_DSSDBComboEvents_MouseUpEventHandler h);
        void remove_MouseUp(_DSSDBComboEvents_MouseUpEventHandler h);
        void add_Scroll(_DSSDBComboEvents_ScrollEventHandler h);
        void remove_Scroll(_DSSDBComboEvents_ScrollEventHandler h);
        void add_PositionList(_DSSDBComboEvents_PositionListEventHandler h);
        void remove_PositionList(_DSSDBComboEvents_PositionListEventHandler h);
        void add_TextError(_DSSDBComboEvents_TextErrorEventHandler h);
        void remove_TextError(_DSSDBComboEvents_TextErrorEventHandler h);
        void add_ValidateList(_DSSDBComboEvents_ValidateListEventHandler h);
        void remove_ValidateList(_DSSDBComboEvents_ValidateListEventHandler h);
        void add_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler h);
        void remove_RowLoaded(_DSSDBComboEvents_RowLoadedEventHandler h);
        void add_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler h);
        void remove_UnboundReadData(_DSSDBComboEvents_UnboundReadDataEventHandler h);
        void add_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler h);
        void remove_UnboundPositionData(_DSSDBComboEvents_UnboundPositionDataEventHandler h);
        void add_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler h);
        void remove_ScrollAfter(_DSSDBComboEvents_ScrollAfterEventHandler h);
        void add_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler h);
        void remove_ValidationError(_DSSDBComboEvents_ValidationErrorEventHandler h);
    }

    /// <summary>
    /// Each delegate repeats its method's parameters, ref modifiers included. That lets the sink
    /// hand its arguments over unchanged, so a handler's writes reach the control.
    /// </summary>
    public delegate void _DSSDBComboEvents_InitColumnPropsEventHandler();
    public delegate void _DSSDBComboEvents_ClickEventHandler();
    public delegate void _DSSDBComboEvents_DropDownEventHandler();
    public delegate void _DSSDBComboEvents_CloseUpEventHandler();
    public delegate void _DSSDBComboEvents_ChangeEventHandler();
    public delegate void _DSSDBComboEvents_DblClickEventHandler();
    /// <summary>
    /// When several handlers are combined in one delegate, they run in order on the same ref slot.
    /// Each handler sees the previous one's write, and the control receives the last value.
    /// </summary>
    public delegate void _DSSDBComboEvents_KeyDownEventHandler(ref short a, short b);
    public delegate void _DSSDBComboEvents_KeyPressEventHandler(ref short a);
    public delegate void _DSSDBComboEvents_KeyUpEventHandler(ref short a, short b);
    public delegate void _DSSDBComboEvents_MouseDownEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBComboEvents_MouseMoveEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBComboEvents_MouseUpEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBComboEvents_ScrollEventHandler(ref short a);
    public delegate void _DSSDBComboEvents_PositionListEventHandler(string a);
    public delegate void _DSSDBComboEvents_TextErrorEventHandler(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f);
    public delegate void _DSSDBComboEvents_ValidateListEventHandler(ref string a, ref short b);
    public delegate void _DSSDBComboEvents_RowLoadedEventHandler(object a);
    public delegate void _DSSDBComboEvents_UnboundReadDataEventHandler(ssRowBuffer a, ref object b, bool c);
    public delegate void _DSSDBComboEvents_UnboundPositionDataEventHandler(ref object a, int b, ref object c);
    public delegate void _DSSDBComboEvents_ScrollAfterEventHandler();
    public delegate void _DSSDBComboEvents_ValidationErrorEventHandler();

    /// <summary>
    /// Sink object that Advise hands to the COM source, written like
    /// _DSSDBDropDownEvents_SinkHelper: the provider sets at most one delegate on each instance.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSSDBComboEvents_SinkHelper : _DSSDBComboEvents
    {
        /// <summary>
        /// Finalize hands this value to Unadvise for the helper. It stays 0 until something outside
        /// the constructor assigns it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// These are public fields, not events: the owner sets or clears each one directly, and the
        /// helper invokes whatever is stored at the moment the control calls.
        /// </summary>
        public _DSSDBComboEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;

        public void InitColumnProps()
        {
            // A null field makes the call a no-op, so the control can raise events that no one
            // subscribed to.
            if (m_InitColumnPropsDelegate != null)
                m_InitColumnPropsDelegate();
        }

        public _DSSDBComboEvents_ClickEventHandler m_ClickDelegate;

        public void Click()
        {
            // Exceptions from the handler are not caught here; they leave this method and reach
            // the control as a failed call.
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public _DSSDBComboEvents_DropDownEventHandler m_DropDownDelegate;

        public void DropDown()
        {
            // The handler runs synchronously, so the control's call does not return until the
            // handler finishes.
            if (m_DropDownDelegate != null)
                m_DropDownDelegate();
        }

        public _DSSDBComboEvents_CloseUpEventHandler m_CloseUpDelegate;

        public void CloseUp()
        {
            if (m_CloseUpDelegate != null)
                m_CloseUpDelegate();
        }

        public _DSSDBComboEvents_ChangeEventHandler m_ChangeDelegate;

        public void Change()
        {
            if (m_ChangeDelegate != null)
                m_ChangeDelegate();
        }

        public _DSSDBComboEvents_DblClickEventHandler m_DblClickDelegate;

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        public _DSSDBComboEvents_KeyDownEventHandler m_KeyDownDelegate;

        public void KeyDown(ref short a, short b)
        {
            // a goes by ref straight into the handler, so whatever the handler stores there is
            // what the control reads after KeyDown returns.
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref a, b);
        }

        public _DSSDBComboEvents_KeyPressEventHandler m_KeyPressDelegate;

        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref a);
        }

        public _DSSDBComboEvents_KeyUpEventHandler m_KeyUpDelegate;

        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref a, b);
        }

        public _DSSDBComboEvents_MouseDownEventHandler m_MouseDownDelegate;

        public void MouseDown(short a, short b, float c, float d)
        {
            // The four values are forwarded in the order received, as copies the handler can't
            // send back.
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(a, b, c, d);
        }

        public _DSSDBComboEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public void MouseMove(short a, short b, float c, float d)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(a, b, c, d);
        }

        public _DSSDBComboEvents_MouseUpEventHandler m_MouseUpDelegate;

        public void MouseUp(short a, short b, float c, float d)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(a, b, c, d);
        }

        public _DSSDBComboEvents_ScrollEventHandler m_ScrollDelegate;

        public void Scroll(ref short a)
        {
            if (m_ScrollDelegate != null)
                m_ScrollDelegate(ref a);
        }

        public _DSSDBComboEvents_PositionListEventHandler m_PositionListDelegate;

        public void PositionList(string a)
        {
            // A string is passed by value here, so a handler can't give the control a different
            // one.
            if (m_PositionListDelegate != null)
                m_PositionListDelegate(a);
        }

        public _DSSDBComboEvents_TextErrorEventHandler m_TextErrorDelegate;

        public void TextError(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f)
        {
            // Each of the six arguments is forwarded by ref, so edits to any of them reach the
            // control's variables.
            if (m_TextErrorDelegate != null)
                m_TextErrorDelegate(ref a, ref b, ref c, ref d, ref e, ref f);
        }

        public _DSSDBComboEvents_ValidateListEventHandler m_ValidateListDelegate;

        public void ValidateList(ref string a, ref short b)
        {
            if (m_ValidateListDelegate != null)
                m_ValidateListDelegate(ref a, ref b);
        }

        public _DSSDBComboEvents_RowLoadedEventHandler m_RowLoadedDelegate;

        public void RowLoaded(object a)
        {
            // The object is passed by value, so assigning the parameter inside a handler doesn't
            // change the control's reference.
            if (m_RowLoadedDelegate != null)
                m_RowLoadedDelegate(a);
        }

        public _DSSDBComboEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;

        public void UnboundReadData(ssRowBuffer a, ref object b, bool c)
        {
            if (m_UnboundReadDataDelegate != null)
                m_UnboundReadDataDelegate(a, ref b, c);
        }

        public _DSSDBComboEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;

        public void UnboundPositionData(ref object a, int b, ref object c)
        {
            if (m_UnboundPositionDataDelegate != null)
                m_UnboundPositionDataDelegate(ref a, b, ref c);
        }

        public _DSSDBComboEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;

        public void ScrollAfter()
        {
            // ScrollAfter forwards nothing, unlike Scroll, which passes its short by ref.
            if (m_ScrollAfterDelegate != null)
                m_ScrollAfterDelegate();
        }

        public _DSSDBComboEvents_ValidationErrorEventHandler m_ValidationErrorDelegate;

        public void ValidationError()
        {
            // This is the last forwarder. One exists for every source method because the class
            // implements the whole interface.
            if (m_ValidationErrorDelegate != null)
                m_ValidationErrorDelegate();
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. These assignments
        /// match the defaults the runtime already gives the fields, so a new helper has cookie 0
        /// and treats every event as a no-op until a delegate is set.
        /// </summary>
        internal _DSSDBComboEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_InitColumnPropsDelegate = null;
            m_ClickDelegate = null;
            m_DropDownDelegate = null;
            m_CloseUpDelegate = null;
            m_ChangeDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ScrollDelegate = null;
            m_PositionListDelegate = null;
            m_TextErrorDelegate = null;
            m_ValidateListDelegate = null;
            m_RowLoadedDelegate = null;
            m_UnboundReadDataDelegate = null;
            m_UnboundPositionDataDelegate = null;
            m_ScrollAfterDelegate = null;
            m_ValidationErrorDelegate = null;
        }
    }

    internal sealed partial class _DSSDBComboEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: under the provider's lock, unadvises every helper still listed and
        /// releases the connection point. A failure is swallowed.
        /// </summary>
        private void Finalize()
        {
            // Enter sits before try, so the finally never exits a lock this thread did not take.
            // Any other code that locks the provider waits until the release below is done.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point, nothing is unadvised or released, and only the lock is
                // dropped.
                if (m_ConnectionPoint != null)
                {
                    // Cookies are unadvised in list order. Because the catch covers the whole
                    // block, one failing Unadvise skips the rest of the list and the release
                    // below.
                    foreach (_DSSDBComboEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    // This comes after the loop because each Unadvise is a call on this object.
                    // ReleaseComObject then drops the runtime wrapper's reference to it.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs whether the block finished or an exception was swallowed, so the lock
                // is not left held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
