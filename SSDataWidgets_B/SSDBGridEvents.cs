/*
 * Declares the grid control's COM event contract: a dispatch interface the control calls, an
 * add/remove interface for subscribers, a delegate type per event and a sink helper that forwards
 * each call to a stored delegate. When the grid raises an event, it calls the helper method, which
 * runs the delegate for that event if the field holds one and otherwise returns at once. Each
 * helper's m_dwCookie is what Finalize passes to Unadvise. Finalize unadvises every listed helper
 * by that cookie and then releases the connection point, holding a lock on the provider
 * throughout.
 */
using System;
using System.Runtime.InteropServices;

namespace SSDataWidgets_B
{
    /// <summary>
    /// Outgoing event interface of the grid control: the source calls these methods on
    /// every sink advised at its connection point.
    /// </summary>
    [Guid("A7A61124-0EAA-11D1-B22F-0000C08C00C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSSDBGridEvents
    {
        /// <summary>
        /// The interface is dispatch-only, so the control reaches these methods through IDispatch,
        /// and the Guid above is its COM IID. Any class implementing it must supply every method
        /// listed.
        /// </summary>
        void UnboundWriteData();
        void UnboundDeleteRow();
        /// <summary>
        /// The first and third arguments are by reference and come back to the control after the
        /// call; the int between them is a value the handler only reads.
        /// </summary>
        void UnboundPositionData(ref object a, int b, ref object c);
        void ColMove();
        void ColSwap();
        void GrpMove();
        void GrpSwap();
        void SelChange();
        void UpdateError();
        void BeforeRowColChange();
        /// <summary>
        /// Most grid events, like this one, carry no arguments. The call tells a handler only that
        /// the event happened and lets it return nothing.
        /// </summary>
        void ScrollAfter();
        void Error();
        void AfterPosChanged();
        void RowExport();
        void RowPrint();
        void PrintBegin();
        void PrintError();
        void PrintInitialize();
        void ValidationError();
        void InitColumnProps();
        /// <summary>
        /// KeyDown and KeyUp share one shape: a ref short the handler may change for the control,
        /// and a short it only reads.
        /// </summary>
        void KeyDown(ref short a, short b);
        void Click();
        void DblClick();
        void KeyPress(ref short a);
        void KeyUp(ref short a, short b);
        /// <summary>
        /// The three mouse events pass all four values by copy, so nothing a handler does to them
        /// reaches the control.
        /// </summary>
        void MouseDown(short a, short b, float c, float d);
        void MouseMove(short a, short b, float c, float d);
        void MouseUp(short a, short b, float c, float d);
        void BtnClick();
        void AfterColUpdate();
        void BeforeColUpdate();
        void BeforeInsert();
        void BeforeUpdate();
        void ColResize();
        void RowResize();
        void HeadClick();
        void RowColChange();
        /// <summary>
        /// Scroll's single argument is by reference, unlike ScrollAfter, which has none, so only
        /// Scroll lets a handler hand a value back.
        /// </summary>
        void Scroll(ref short a);
        void Change();
        void GrpHeadClick();
        void ComboDropDown();
        void SplitterMove();
        void GrpResize();
        void ComboCloseUp();
        /// <summary>
        /// The object is passed by value: a handler may use it but can't give the control a
        /// different one.
        /// </summary>
        void RowLoaded(object a);
        void AfterDelete();
        void BeforeDelete();
        void AfterUpdate();
        void AfterInsert();
        /// <summary>
        /// The row buffer and the bool are inputs; the ref object in the middle is the one value a
        /// handler can set for the control.
        /// </summary>
        void UnboundReadData(ssRowBuffer a, ref object b, bool c);
        void UnboundAddData();
    }

    /// <summary>
    /// The grid's events as add/remove pairs. The runtime finds the provider through
    /// the attribute and creates it with the control as its connection point container.
    /// </summary>
    [ComEventInterface(typeof(_DSSDBGridEvents), typeof(_DSSDBGridEvents_EventProvider))]
    public interface _DSSDBGridEvents_Event
    {
        /// <summary>
        /// There is one add/remove pair per source method, in the source's order, and each is typed
        /// with the delegate whose parameters match that method exactly.
        /// </summary>
        void add_UnboundWriteData(_DSSDBGridEvents_UnboundWriteDataEventHandler h);
        void remove_UnboundWriteData(_DSSDBGridEvents_UnboundWriteDataEventHandler h);
        void add_UnboundDeleteRow(_DSSDBGridEvents_UnboundDeleteRowEventHandler h);
        void remove_UnboundDeleteRow(_DSSDBGridEvents_UnboundDeleteRowEventHandler h);
        void add_UnboundPositionData(_DSSDBGridEvents_UnboundPositionDataEventHandler h);
        void remove_UnboundPositionData(_DSSDBGridEvents_UnboundPositionDataEventHandler h);
        void add_ColMove(_DSSDBGridEvents_ColMoveEventHandler h);
        void remove_ColMove(_DSSDBGridEvents_ColMoveEventHandler h);
        void add_ColSwap(_DSSDBGridEvents_ColSwapEventHandler h);
        void remove_ColSwap(_DSSDBGridEvents_ColSwapEventHandler h);
        void add_GrpMove(_DSSDBGridEvents_GrpMoveEventHandler h);
        void remove_GrpMove(_DSSDBGridEvents_GrpMoveEventHandler h);
        void add_GrpSwap(_DSSDBGridEvents_GrpSwapEventHandler h);
        void remove_GrpSwap(_DSSDBGridEvents_GrpSwapEventHandler h);
        void add_SelChange(_DSSDBGridEvents_SelChangeEventHandler h);
        void remove_SelChange(_DSSDBGridEvents_SelChangeEventHandler h);
        void add_UpdateError(_DSSDBGridEvents_UpdateErrorEventHandler h);
        void remove_UpdateError(_DSSDBGridEvents_UpdateErrorEventHandler h);
        void add_BeforeRowColChange(_DSSDBGridEvents_BeforeRowColChangeEventHandler h);
        void remove_BeforeRowColChange(_DSSDBGridEvents_BeforeRowColChangeEventHandler h);
        void add_ScrollAfter(_DSSDBGridEvents_ScrollAfterEventHandler h);
        void remove_ScrollAfter(_DSSDBGridEvents_ScrollAfterEventHandler h);
        void add_Error(_DSSDBGridEvents_ErrorEventHandler h);
        void remove_Error(_DSSDBGridEvents_ErrorEventHandler h);
        void add_AfterPosChanged(_DSSDBGridEvents_AfterPosChangedEventHandler h);
        void remove_AfterPosChanged(_DSSDBGridEvents_AfterPosChangedEventHandler h);
        void add_RowExport(_DSSDBGridEvents_RowExportEventHandler h);
        void remove_RowExport(_DSSDBGridEvents_RowExportEventHandler h);
        void add_RowPrint(_DSSDBGridEvents_RowPrintEventHandler h);
        void remove_RowPrint(_DSSDBGridEvents_RowPrintEventHandler h);
        void add_PrintBegin(_DSSDBGridEvents_PrintBeginEventHandler h);
        void remove_PrintBegin(_DSSDBGridEvents_PrintBeginEventHandler h);
        void add_PrintError(_DSSDBGridEvents_PrintErrorEventHandler h);
        void remove_PrintError(_DSSDBGridEvents_PrintErrorEventHandler h);
        void add_PrintInitialize(_DSSDBGridEvents_PrintInitializeEventHandler h);
        void remove_PrintInitialize(_DSSDBGridEvents_PrintInitializeEventHandler h);
        void add_ValidationError(_DSSDBGridEvents_ValidationErrorEventHandler h);
        void remove_ValidationError(_DSSDBGridEvents_ValidationErrorEventHandler h);
        void add_InitColumnProps(_DSSDBGridEvents_InitColumnPropsEventHandler h);
        void remove_InitColumnProps(_DSSDBGridEvents_InitColumnPropsEventHandler h);
        void add_KeyDown(_DSSDBGridEvents_KeyDownEventHandler h);
        void remove_KeyDown(_DSSDBGridEvents_KeyDownEventHandler h);
        void add_Click(_DSSDBGridEvents_ClickEventHandler h);
        void remove_Click(_DSSDBGridEvents_ClickEventHandler h);
        void add_DblClick(_DSSDBGridEvents_DblClickEventHandler h);
        void remove_DblClick(_DSSDBGridEvents_DblClickEventHandler h);
        void add_KeyPress(_DSSDBGridEvents_KeyPressEventHandler h);
        void remove_KeyPress(_DSSDBGridEvents_KeyPressEventHandler h);
        void add_KeyUp(_DSSDBGridEvents_KeyUpEventHandler h);
        void remove_KeyUp(_DSSDBGridEvents_KeyUpEventHandler h);
        void add_MouseDown(_DSSDBGridEvents_MouseDownEventHandler h);
        void remove_MouseDown(_DSSDBGridEvents_MouseDownEventHandler h);
        void add_MouseMove(_DSSDBGridEvents_MouseMoveEventHandler h);
        void remove_MouseMove(_DSSDBGridEvents_MouseMoveEventHandler h);
        void add_MouseUp(_DSSDBGridEvents_MouseUpEventHandler h);
        void remove_MouseUp(_DSSDBGridEvents_MouseUpEventHandler h);
        void add_BtnClick(_DSSDBGridEvents_BtnClickEventHandler h);
        void remove_BtnClick(_DSSDBGridEvents_BtnClickEventHandler h);
        void add_AfterColUpdate(_DSSDBGridEvents_AfterColUpdateEventHandler h);
        void remove_AfterColUpdate(_DSSDBGridEvents_AfterColUpdateEventHandler h);
        void add_BeforeColUpdate(_DSSDBGridEvents_BeforeColUpdateEventHandler h);
        void remove_BeforeColUpdate(_DSSDBGridEvents_BeforeColUpdateEventHandler h);
        void add_BeforeInsert(_DSSDBGridEvents_BeforeInsertEventHandler h);
        void remove_BeforeInsert(_DSSDBGridEvents_BeforeInsertEventHandler h);
        void add_BeforeUpdate(_DSSDBGridEvents_BeforeUpdateEventHandler h);
        void remove_BeforeUpdate(_DSSDBGridEvents_BeforeUpdateEventHandler h);
        void add_ColResize(_DSSDBGridEvents_ColResizeEventHandler h);
        void remove_ColResize(_DSSDBGridEvents_ColResizeEventHandler h);
        void add_RowResize(_DSSDBGridEvents_RowResizeEventHandler h);
        void remove_RowResize(_DSSDBGridEvents_RowResizeEventHandler h);
        void add_HeadClick(_DSSDBGridEvents_HeadClickEventHandler h);
        void remove_HeadClick(_DSSDBGridEvents_HeadClickEventHandler h);
        void add_RowColChange(_DSSDBGridEvents_RowColChangeEventHandler h);
        void remove_RowColChange(_DSSDBGridEvents_RowColChangeEventHandler h);
        void add_Scroll(_DSSDBGridEvents_ScrollEventHandler h);
        void remove_Scroll(_DSSDBGridEvents_ScrollEventHandler h);
        void add_Change(_DSSDBGridEvents_ChangeEventHandler h);
        void remove_Change(_DSSDBGridEvents_ChangeEventHandler h);
        void add_GrpHeadClick(_DSSDBGridEvents_GrpHeadClickEventHandler h);
        void remove_GrpHeadClick(_DSSDBGridEvents_GrpHeadClickEventHandler h);
        void add_ComboDropDown(_DSSDBGridEvents_ComboDropDownEventHandler h);
        void remove_ComboDropDown(_DSSDBGridEvents_ComboDropDownEventHandler h);
        void add_SplitterMove(_DSSDBGridEvents_SplitterMoveEventHandler h);
        void remove_SplitterMove(_DSSDBGridEvents_SplitterMoveEventHandler h);
        void add_GrpResize(_DSSDBGridEvents_GrpResizeEventHandler h);
        void remove_GrpResize(_DSSDBGridEvents_GrpResizeEventHandler h);
        void add_ComboCloseUp(_DSSDBGridEvents_ComboCloseUpEventHandler h);
        void remove_ComboCloseUp(_DSSDBGridEvents_ComboCloseUpEventHandler h);
        void add_RowLoaded(_DSSDBGridEvents_RowLoadedEventHandler h);
        void remove_RowLoaded(_DSSDBGridEvents_RowLoadedEventHandler h);
        void add_AfterDelete(_DSSDBGridEvents_AfterDeleteEventHandler h);
        void remove_AfterDelete(_DSSDBGridEvents_AfterDeleteEventHandler h);
        void add_BeforeDelete(_DSSDBGridEvents_BeforeDeleteEventHandler h);
        void remove_BeforeDelete(_DSSDBGridEvents_BeforeDeleteEventHandler h);
        void add_AfterUpdate(_DSSDBGridEvents_AfterUpdateEventHandler h);
        void remove_AfterUpdate(_DSSDBGridEvents_AfterUpdateEventHandler h);
        void add_AfterInsert(_DSSDBGridEvents_AfterInsertEventHandler h);
        void remove_AfterInsert(_DSSDBGridEvents_AfterInsertEventHandler h);
        /// <summary>
        /// add_UnboundReadData takes a delegate with a ref object, so a subscriber's handler can
        /// return a value to the control through the sink.
        /// </summary>
        void add_UnboundReadData(_DSSDBGridEvents_UnboundReadDataEventHandler h);
        void remove_UnboundReadData(_DSSDBGridEvents_UnboundReadDataEventHandler h);
        void add_UnboundAddData(_DSSDBGridEvents_UnboundAddDataEventHandler h);
        void remove_UnboundAddData(_DSSDBGridEvents_UnboundAddDataEventHandler h);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of the same-named source method, ref modifiers
    /// included, which lets the sink pass its own arguments straight through.
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundWriteDataEventHandler();
    public delegate void _DSSDBGridEvents_UnboundDeleteRowEventHandler();
    public delegate void _DSSDBGridEvents_UnboundPositionDataEventHandler(ref object a, int b, ref object c);
    public delegate void _DSSDBGridEvents_ColMoveEventHandler();
    public delegate void _DSSDBGridEvents_ColSwapEventHandler();
    public delegate void _DSSDBGridEvents_GrpMoveEventHandler();
    public delegate void _DSSDBGridEvents_GrpSwapEventHandler();
    public delegate void _DSSDBGridEvents_SelChangeEventHandler();
    public delegate void _DSSDBGridEvents_UpdateErrorEventHandler();
    public delegate void _DSSDBGridEvents_BeforeRowColChangeEventHandler();
    public delegate void _DSSDBGridEvents_ScrollAfterEventHandler();
    public delegate void _DSSDBGridEvents_ErrorEventHandler();
    public delegate void _DSSDBGridEvents_AfterPosChangedEventHandler();
    public delegate void _DSSDBGridEvents_RowExportEventHandler();
    public delegate void _DSSDBGridEvents_RowPrintEventHandler();
    public delegate void _DSSDBGridEvents_PrintBeginEventHandler();
    public delegate void _DSSDBGridEvents_PrintErrorEventHandler();
    public delegate void _DSSDBGridEvents_PrintInitializeEventHandler();
    public delegate void _DSSDBGridEvents_ValidationErrorEventHandler();
    public delegate void _DSSDBGridEvents_InitColumnPropsEventHandler();
    /// <summary>
    /// When several handlers are combined into one delegate, a ref argument is shared: each handler
    /// sees what the one before it wrote, and the control receives the last value.
    /// </summary>
    public delegate void _DSSDBGridEvents_KeyDownEventHandler(ref short a, short b);
    public delegate void _DSSDBGridEvents_ClickEventHandler();
    public delegate void _DSSDBGridEvents_DblClickEventHandler();
    public delegate void _DSSDBGridEvents_KeyPressEventHandler(ref short a);
    public delegate void _DSSDBGridEvents_KeyUpEventHandler(ref short a, short b);
    /// <summary>
    /// The three mouse delegates have identical signatures but are distinct types. An instance of
    /// one can't be assigned to another's field, though the same method can be wrapped in any of
    /// them.
    /// </summary>
    public delegate void _DSSDBGridEvents_MouseDownEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBGridEvents_MouseMoveEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBGridEvents_MouseUpEventHandler(short a, short b, float c, float d);
    public delegate void _DSSDBGridEvents_BtnClickEventHandler();
    public delegate void _DSSDBGridEvents_AfterColUpdateEventHandler();
    public delegate void _DSSDBGridEvents_BeforeColUpdateEventHandler();
    public delegate void _DSSDBGridEvents_BeforeInsertEventHandler();
    public delegate void _DSSDBGridEvents_BeforeUpdateEventHandler();
    public delegate void _DSSDBGridEvents_ColResizeEventHandler();
    public delegate void _DSSDBGridEvents_RowResizeEventHandler();
    public delegate void _DSSDBGridEvents_HeadClickEventHandler();
    public delegate void _DSSDBGridEvents_RowColChangeEventHandler();
    public delegate void _DSSDBGridEvents_ScrollEventHandler(ref short a);
    public delegate void _DSSDBGridEvents_ChangeEventHandler();
    public delegate void _DSSDBGridEvents_GrpHeadClickEventHandler();
    public delegate void _DSSDBGridEvents_ComboDropDownEventHandler();
    public delegate void _DSSDBGridEvents_SplitterMoveEventHandler();
    public delegate void _DSSDBGridEvents_GrpResizeEventHandler();
    public delegate void _DSSDBGridEvents_ComboCloseUpEventHandler();
    public delegate void _DSSDBGridEvents_RowLoadedEventHandler(object a);
    public delegate void _DSSDBGridEvents_AfterDeleteEventHandler();
    public delegate void _DSSDBGridEvents_BeforeDeleteEventHandler();
    public delegate void _DSSDBGridEvents_AfterUpdateEventHandler();
    public delegate void _DSSDBGridEvents_AfterInsertEventHandler();
    /// <summary>
    /// This matches UnboundReadData: the row buffer reference is passed by value, the object is
    /// passed by ref and the bool is a copy.
    /// </summary>
    public delegate void _DSSDBGridEvents_UnboundReadDataEventHandler(ssRowBuffer a, ref object b, bool c);
    public delegate void _DSSDBGridEvents_UnboundAddDataEventHandler();

    /// <summary>
    /// Sink object that Advise hands to the COM source, written like
    /// _DSSDBDropDownEvents_SinkHelper: the provider sets at most one delegate on each instance.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSSDBGridEvents_SinkHelper : _DSSDBGridEvents
    {
        /// <summary>
        /// Finalize passes this to Unadvise when the helper is torn down. It stays 0 until code
        /// outside the constructor assigns it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// These are public delegate fields, not events. The owner assigns or clears each one
        /// directly, and a replaced delegate takes effect on the next call from the control.
        /// </summary>
        public _DSSDBGridEvents_UnboundWriteDataEventHandler m_UnboundWriteDataDelegate;

        public void UnboundWriteData()
        {
            // Returning without a call when the field is null lets the grid raise events that no
            // one subscribed to.
            if (m_UnboundWriteDataDelegate != null)
                m_UnboundWriteDataDelegate();
        }

        public _DSSDBGridEvents_UnboundDeleteRowEventHandler m_UnboundDeleteRowDelegate;

        public void UnboundDeleteRow()
        {
            // A handler's exception is not caught here; it leaves the sink method and reaches the
            // control as a failed call.
            if (m_UnboundDeleteRowDelegate != null)
                m_UnboundDeleteRowDelegate();
        }

        public _DSSDBGridEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;

        public void UnboundPositionData(ref object a, int b, ref object c)
        {
            // a and c are forwarded by reference, so the handler edits the control's own values; b
            // goes in as a copy.
            if (m_UnboundPositionDataDelegate != null)
                m_UnboundPositionDataDelegate(ref a, b, ref c);
        }

        public _DSSDBGridEvents_ColMoveEventHandler m_ColMoveDelegate;

        public void ColMove()
        {
            // The handler runs synchronously on the thread that delivered the call, and the
            // control's call returns only after the handler finishes.
            if (m_ColMoveDelegate != null)
                m_ColMoveDelegate();
        }

        public _DSSDBGridEvents_ColSwapEventHandler m_ColSwapDelegate;

        public void ColSwap()
        {
            // With several handlers combined, all of them run in order. If one throws, the ones
            // after it are skipped for this call.
            if (m_ColSwapDelegate != null)
                m_ColSwapDelegate();
        }

        public _DSSDBGridEvents_GrpMoveEventHandler m_GrpMoveDelegate;

        public void GrpMove()
        {
            // GrpMove and GrpSwap forward nothing but the fact of the event, like ColMove and
            // ColSwap above.
            if (m_GrpMoveDelegate != null)
                m_GrpMoveDelegate();
        }

        public _DSSDBGridEvents_GrpSwapEventHandler m_GrpSwapDelegate;

        public void GrpSwap()
        {
            if (m_GrpSwapDelegate != null)
                m_GrpSwapDelegate();
        }

        public _DSSDBGridEvents_SelChangeEventHandler m_SelChangeDelegate;

        public void SelChange()
        {
            // The helper keeps no state between calls beyond its cookie and delegate fields, so
            // each event is handled on its own.
            if (m_SelChangeDelegate != null)
                m_SelChangeDelegate();
        }

        public _DSSDBGridEvents_UpdateErrorEventHandler m_UpdateErrorDelegate;

        public void UpdateError()
        {
            // UpdateError has no arguments here, so a handler receives nothing from the control
            // through this call and can send nothing back.
            if (m_UpdateErrorDelegate != null)
                m_UpdateErrorDelegate();
        }

        public _DSSDBGridEvents_BeforeRowColChangeEventHandler m_BeforeRowColChangeDelegate;

        public void BeforeRowColChange()
        {
            if (m_BeforeRowColChangeDelegate != null)
                m_BeforeRowColChangeDelegate();
        }

        public _DSSDBGridEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;

        public void ScrollAfter()
        {
            // Unlike Scroll further down, ScrollAfter forwards no value in either direction.
            if (m_ScrollAfterDelegate != null)
                m_ScrollAfterDelegate();
        }

        public _DSSDBGridEvents_ErrorEventHandler m_ErrorDelegate;

        public void Error()
        {
            // Error is an ordinary method of the interface; the helper treats it like every other
            // event and only checks for a delegate.
            if (m_ErrorDelegate != null)
                m_ErrorDelegate();
        }

        public _DSSDBGridEvents_AfterPosChangedEventHandler m_AfterPosChangedDelegate;

        public void AfterPosChanged()
        {
            if (m_AfterPosChangedDelegate != null)
                m_AfterPosChangedDelegate();
        }

        public _DSSDBGridEvents_RowExportEventHandler m_RowExportDelegate;

        public void RowExport()
        {
            if (m_RowExportDelegate != null)
                m_RowExportDelegate();
        }

        public _DSSDBGridEvents_RowPrintEventHandler m_RowPrintDelegate;

        public void RowPrint()
        {
            if (m_RowPrintDelegate != null)
                m_RowPrintDelegate();
        }

        public _DSSDBGridEvents_PrintBeginEventHandler m_PrintBeginDelegate;

        public void PrintBegin()
        {
            // The print-related events are all argument-free, so a handler can't pass anything
            // back to the control through them.
            if (m_PrintBeginDelegate != null)
                m_PrintBeginDelegate();
        }

        public _DSSDBGridEvents_PrintErrorEventHandler m_PrintErrorDelegate;

        public void PrintError()
        {
            if (m_PrintErrorDelegate != null)
                m_PrintErrorDelegate();
        }

        public _DSSDBGridEvents_PrintInitializeEventHandler m_PrintInitializeDelegate;

        public void PrintInitialize()
        {
            if (m_PrintInitializeDelegate != null)
                m_PrintInitializeDelegate();
        }

        public _DSSDBGridEvents_ValidationErrorEventHandler m_ValidationErrorDelegate;

        public void ValidationError()
        {
            if (m_ValidationErrorDelegate != null)
                m_ValidationErrorDelegate();
        }

        public _DSSDBGridEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;

        public void InitColumnProps()
        {
            if (m_InitColumnPropsDelegate != null)
                m_InitColumnPropsDelegate();
        }

        public _DSSDBGridEvents_KeyDownEventHandler m_KeyDownDelegate;

        public void KeyDown(ref short a, short b)
        {
            // a is passed by ref, so a handler that sets it changes the value the control reads
            // once KeyDown returns; b is only read.
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref a, b);
        }

        public _DSSDBGridEvents_ClickEventHandler m_ClickDelegate;

        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public _DSSDBGridEvents_DblClickEventHandler m_DblClickDelegate;

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        public _DSSDBGridEvents_KeyPressEventHandler m_KeyPressDelegate;

        public void KeyPress(ref short a)
        {
            // The only KeyPress argument is by reference, so this is where a handler can alter
            // what the control received.
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref a);
        }

        public _DSSDBGridEvents_KeyUpEventHandler m_KeyUpDelegate;

        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref a, b);
        }

        public _DSSDBGridEvents_MouseDownEventHandler m_MouseDownDelegate;

        public void MouseDown(short a, short b, float c, float d)
        {
            // The four mouse values are copies, so a handler's edits to them stay local to the
            // handler.
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(a, b, c, d);
        }

        public _DSSDBGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public void MouseMove(short a, short b, float c, float d)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(a, b, c, d);
        }

        public _DSSDBGridEvents_MouseUpEventHandler m_MouseUpDelegate;

        public void MouseUp(short a, short b, float c, float d)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(a, b, c, d);
        }

        public _DSSDBGridEvents_BtnClickEventHandler m_BtnClickDelegate;

        public void BtnClick()
        {
            // BtnClick, like Click and DblClick, carries no arguments, so the delegate is called
            // with none.
            if (m_BtnClickDelegate != null)
                m_BtnClickDelegate();
        }

        public _DSSDBGridEvents_AfterColUpdateEventHandler m_AfterColUpdateDelegate;

        public void AfterColUpdate()
        {
            if (m_AfterColUpdateDelegate != null)
                m_AfterColUpdateDelegate();
        }

        public _DSSDBGridEvents_BeforeColUpdateEventHandler m_BeforeColUpdateDelegate;

        public void BeforeColUpdate()
        {
            // The Before and After update and insert events pass no arguments here, so a handler
            // can't report a value back through them.
            if (m_BeforeColUpdateDelegate != null)
                m_BeforeColUpdateDelegate();
        }

        public _DSSDBGridEvents_BeforeInsertEventHandler m_BeforeInsertDelegate;

        public void BeforeInsert()
        {
            if (m_BeforeInsertDelegate != null)
                m_BeforeInsertDelegate();
        }

        public _DSSDBGridEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

        public void BeforeUpdate()
        {
            if (m_BeforeUpdateDelegate != null)
                m_BeforeUpdateDelegate();
        }

        public _DSSDBGridEvents_ColResizeEventHandler m_ColResizeDelegate;

        public void ColResize()
        {
            if (m_ColResizeDelegate != null)
                m_ColResizeDelegate();
        }

        public _DSSDBGridEvents_RowResizeEventHandler m_RowResizeDelegate;

        public void RowResize()
        {
            if (m_RowResizeDelegate != null)
                m_RowResizeDelegate();
        }

        public _DSSDBGridEvents_HeadClickEventHandler m_HeadClickDelegate;

        public void HeadClick()
        {
            if (m_HeadClickDelegate != null)
                m_HeadClickDelegate();
        }

        public _DSSDBGridEvents_RowColChangeEventHandler m_RowColChangeDelegate;

        public void RowColChange()
        {
            if (m_RowColChangeDelegate != null)
                m_RowColChangeDelegate();
        }

        public _DSSDBGridEvents_ScrollEventHandler m_ScrollDelegate;

        public void Scroll(ref short a)
        {
            // Scroll's short is forwarded by ref, making this the one scroll event where a
            // handler's change reaches the control.
            if (m_ScrollDelegate != null)
                m_ScrollDelegate(ref a);
        }

        public _DSSDBGridEvents_ChangeEventHandler m_ChangeDelegate;

        public void Change()
        {
            if (m_ChangeDelegate != null)
                m_ChangeDelegate();
        }

        public _DSSDBGridEvents_GrpHeadClickEventHandler m_GrpHeadClickDelegate;

        public void GrpHeadClick()
        {
            if (m_GrpHeadClickDelegate != null)
                m_GrpHeadClickDelegate();
        }

        public _DSSDBGridEvents_ComboDropDownEventHandler m_ComboDropDownDelegate;

        public void ComboDropDown()
        {
            // ComboDropDown and ComboCloseUp have separate fields, so a handler stored for one
            // never runs for the other.
            if (m_ComboDropDownDelegate != null)
                m_ComboDropDownDelegate();
        }

        public _DSSDBGridEvents_SplitterMoveEventHandler m_SplitterMoveDelegate;

        public void SplitterMove()
        {
            if (m_SplitterMoveDelegate != null)
                m_SplitterMoveDelegate();
        }

        public _DSSDBGridEvents_GrpResizeEventHandler m_GrpResizeDelegate;

        public void GrpResize()
        {
            if (m_GrpResizeDelegate != null)
                m_GrpResizeDelegate();
        }

        public _DSSDBGridEvents_ComboCloseUpEventHandler m_ComboCloseUpDelegate;

        public void ComboCloseUp()
        {
            if (m_ComboCloseUpDelegate != null)
                m_ComboCloseUpDelegate();
        }

        public _DSSDBGridEvents_RowLoadedEventHandler m_RowLoadedDelegate;

        public void RowLoaded(object a)
        {
            // The object goes to the handler as received; assigning the parameter inside the
            // handler does not change the control's reference.
            if (m_RowLoadedDelegate != null)
                m_RowLoadedDelegate(a);
        }

        public _DSSDBGridEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;

        public void AfterDelete()
        {
            if (m_AfterDeleteDelegate != null)
                m_AfterDeleteDelegate();
        }

        public _DSSDBGridEvents_BeforeDeleteEventHandler m_BeforeDeleteDelegate;

        public void BeforeDelete()
        {
            // BeforeDelete and AfterDelete have separate fields and delegate types, so setting one
            // leaves the other null.
            if (m_BeforeDeleteDelegate != null)
                m_BeforeDeleteDelegate();
        }

        public _DSSDBGridEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
                m_AfterUpdateDelegate();
        }

        public _DSSDBGridEvents_AfterInsertEventHandler m_AfterInsertDelegate;

        public void AfterInsert()
        {
            if (m_AfterInsertDelegate != null)
                m_AfterInsertDelegate();
        }

        public _DSSDBGridEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;

        public void UnboundReadData(ssRowBuffer a, ref object b, bool c)
        {
            // The middle argument is forwarded by ref, so a value the handler stores in it is what
            // the control reads back.
            if (m_UnboundReadDataDelegate != null)
                m_UnboundReadDataDelegate(a, ref b, c);
        }

        public _DSSDBGridEvents_UnboundAddDataEventHandler m_UnboundAddDataDelegate;

        public void UnboundAddData()
        {
            // This is the last of the forwarders. Every source method has one because the class
            // must implement the whole interface.
            if (m_UnboundAddDataDelegate != null)
                m_UnboundAddDataDelegate();
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. Each assignment
        /// repeats the default the runtime gives the field, so a new helper has cookie 0 and
        /// ignores every event until a delegate field is set.
        /// </summary>
        internal _DSSDBGridEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_UnboundWriteDataDelegate = null;
            m_UnboundDeleteRowDelegate = null;
            m_UnboundPositionDataDelegate = null;
            m_ColMoveDelegate = null;
            m_ColSwapDelegate = null;
            m_GrpMoveDelegate = null;
            m_GrpSwapDelegate = null;
            m_SelChangeDelegate = null;
            m_UpdateErrorDelegate = null;
            m_BeforeRowColChangeDelegate = null;
            m_ScrollAfterDelegate = null;
            m_ErrorDelegate = null;
            m_AfterPosChangedDelegate = null;
            m_RowExportDelegate = null;
            m_RowPrintDelegate = null;
            m_PrintBeginDelegate = null;
            m_PrintErrorDelegate = null;
            m_PrintInitializeDelegate = null;
            m_ValidationErrorDelegate = null;
            m_InitColumnPropsDelegate = null;
            m_KeyDownDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_BtnClickDelegate = null;
            m_AfterColUpdateDelegate = null;
            m_BeforeColUpdateDelegate = null;
            m_BeforeInsertDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_ColResizeDelegate = null;
            m_RowResizeDelegate = null;
            m_HeadClickDelegate = null;
            m_RowColChangeDelegate = null;
            m_ScrollDelegate = null;
            m_ChangeDelegate = null;
            m_GrpHeadClickDelegate = null;
            m_ComboDropDownDelegate = null;
            m_SplitterMoveDelegate = null;
            m_GrpResizeDelegate = null;
            m_ComboCloseUpDelegate = null;
            m_RowLoadedDelegate = null;
            m_AfterDeleteDelegate = null;
            m_BeforeDeleteDelegate = null;
            m_AfterUpdateDelegate = null;
            m_AfterInsertDelegate = null;
            m_UnboundReadDataDelegate = null;
            m_UnboundAddDataDelegate = null;
        }
    }

    internal sealed partial class _DSSDBGridEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: under the provider's lock, unadvises every helper still listed and
        /// releases the connection point. A failure is swallowed.
        /// </summary>
        private void Finalize()
        {
            // Entering before try keeps the finally from calling Exit on a lock that was never
            // taken. Other code locking this provider waits until the release is done.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A provider with no connection point skips straight to releasing the lock.
                if (m_ConnectionPoint != null)
                {
                    // Each listed helper is unadvised with its cookie, in list order. Because the
                    // catch covers the whole block, one exception here ends the loop and skips the
                    // release.
                    foreach (_DSSDBGridEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    // The release comes after the loop because every Unadvise is a call on this
                    // connection point. ReleaseComObject then drops the runtime wrapper's
                    // reference to it.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs whether the block completed or the catch swallowed an exception, so
                // the lock is not left held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
