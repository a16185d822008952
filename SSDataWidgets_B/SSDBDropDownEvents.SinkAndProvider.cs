/*
 * Forwards events raised by a COM object's connection point to .NET delegates. The provider is
 * built from an object cast to IConnectionPointContainer. On the first subscription it looks up
 * one connection point by a fixed interface id and starts a list of sink helpers. Each add_ call
 * makes a new helper carrying just that one delegate, registers it with Advise and keeps the
 * returned cookie; the source then calls the helper's interface methods, which pass the call to
 * the delegate when it is set. Each remove_ call unadvises the first helper whose matching
 * delegate equals the one given, and releases the connection point once the list had at most one
 * helper, so the next add starts over. All add and remove calls lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace SSDataWidgets_B
{
    /// <summary>
    /// FHidden hides the type in type-library browsers, and ClassInterfaceType.None means no class
    /// interface is generated, so COM callers reach a helper only through the _DSSDBDropDownEvents
    /// interface it implements. Each instance is one sink advised on the connection point for one
    /// handler.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSSDBDropDownEvents_SinkHelper : _DSSDBDropDownEvents
    {
        /// <summary>
        /// Cookie returned by Advise for this helper; the matching remove_ method passes it to
        /// Unadvise so exactly this sink is detached. It stays 0 until the provider assigns it
        /// right after Advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only by add_InitColumnProps; the other add_ methods leave it null on the helpers
        /// they create.
        /// </summary>
        public _DSSDBDropDownEvents_InitColumnPropsEventHandler m_InitColumnPropsDelegate;

        /// <summary>
        /// Every advised sink receives every event from the connection point, so on helpers created
        /// for some other event this field is null and the call returns without doing anything.
        /// </summary>
        public void InitColumnProps()
        {
            if (m_InitColumnPropsDelegate != null)
                m_InitColumnPropsDelegate();
        }

        /// <summary>
        /// Assigned only by add_Click; compared with Delegate.Equals in remove_Click to find this
        /// helper again.
        /// </summary>
        public _DSSDBDropDownEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Forwards the no-argument Click call. When the same handler was added twice there are two
        /// helpers, so it runs twice per event.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Assigned only by add_Scroll.
        /// </summary>
        public _DSSDBDropDownEvents_ScrollEventHandler m_ScrollDelegate;

        /// <summary>
        /// The argument is passed by reference all the way through, so a value the handler writes
        /// to it is visible to the event source after the call returns.
        /// </summary>
        public void Scroll(ref short a)
        {
            if (m_ScrollDelegate != null)
                m_ScrollDelegate(ref a);
        }

        /// <summary>
        /// Assigned only by add_CloseUp.
        /// </summary>
        public _DSSDBDropDownEvents_CloseUpEventHandler m_CloseUpDelegate;

        /// <summary>
        /// No arguments to pass on; the null check is what keeps non-CloseUp helpers silent.
        /// </summary>
        public void CloseUp()
        {
            if (m_CloseUpDelegate != null)
                m_CloseUpDelegate();
        }

        /// <summary>
        /// Assigned only by add_DropDown.
        /// </summary>
        public _DSSDBDropDownEvents_DropDownEventHandler m_DropDownDelegate;

        /// <summary>
        /// Forwards DropDown only on the helper that add_DropDown created for this delegate.
        /// </summary>
        public void DropDown()
        {
            if (m_DropDownDelegate != null)
                m_DropDownDelegate();
        }

        /// <summary>
        /// Assigned only by add_PositionList.
        /// </summary>
        public _DSSDBDropDownEvents_PositionListEventHandler m_PositionListDelegate;

        /// <summary>
        /// The string is passed by value, so unlike the ref parameters elsewhere, anything the
        /// handler does to its own variable is not sent back to the source.
        /// </summary>
        public void PositionList(string a)
        {
            if (m_PositionListDelegate != null)
                m_PositionListDelegate(a);
        }

        /// <summary>
        /// Assigned only by add_ValidateList.
        /// </summary>
        public _DSSDBDropDownEvents_ValidateListEventHandler m_ValidateListDelegate;

        /// <summary>
        /// Both arguments are ref, so the handler can replace the string and the short and the
        /// source sees the new values.
        /// </summary>
        public void ValidateList(ref string a, ref short b)
        {
            if (m_ValidateListDelegate != null)
                m_ValidateListDelegate(ref a, ref b);
        }

        /// <summary>
        /// Assigned only by add_TextError.
        /// </summary>
        public _DSSDBDropDownEvents_TextErrorEventHandler m_TextErrorDelegate;

        /// <summary>
        /// All six arguments are ref and are passed in the same order, so the handler can rewrite
        /// any of them for the source.
        /// </summary>
        public void TextError(ref int a, ref string b, ref string c, ref string d, ref short e, ref short f)
        {
            if (m_TextErrorDelegate != null)
                m_TextErrorDelegate(ref a, ref b, ref c, ref d, ref e, ref f);
        }

        /// <summary>
        /// Assigned only by add_UnboundReadData.
        /// </summary>
        public _DSSDBDropDownEvents_UnboundReadDataEventHandler m_UnboundReadDataDelegate;

        /// <summary>
        /// Only b is by reference; a and c reach the handler by value, so only a new b flows back
        /// to the source.
        /// </summary>
        public void UnboundReadData(ssRowBuffer a, ref object b, bool c)
        {
            if (m_UnboundReadDataDelegate != null)
                m_UnboundReadDataDelegate(a, ref b, c);
        }

        /// <summary>
        /// Assigned only by add_RowLoaded.
        /// </summary>
        public _DSSDBDropDownEvents_RowLoadedEventHandler m_RowLoadedDelegate;

        /// <summary>
        /// Passes the row object straight to the handler without inspecting it.
        /// </summary>
        public void RowLoaded(object a)
        {
            if (m_RowLoadedDelegate != null)
                m_RowLoadedDelegate(a);
        }

        /// <summary>
        /// Assigned only by add_UnboundPositionData.
        /// </summary>
        public _DSSDBDropDownEvents_UnboundPositionDataEventHandler m_UnboundPositionDataDelegate;

        /// <summary>
        /// a and c are ref and b is by value, matching the handler's signature; values the handler
        /// writes to a and c return to the source.
        /// </summary>
        public void UnboundPositionData(ref object a, int b, ref object c)
        {
            if (m_UnboundPositionDataDelegate != null)
                m_UnboundPositionDataDelegate(ref a, b, ref c);
        }

        /// <summary>
        /// Assigned only by add_ScrollAfter.
        /// </summary>
        public _DSSDBDropDownEvents_ScrollAfterEventHandler m_ScrollAfterDelegate;

        /// <summary>
        /// Forwards ScrollAfter with no arguments when this helper was created for it.
        /// </summary>
        public void ScrollAfter()
        {
            if (m_ScrollAfterDelegate != null)
                m_ScrollAfterDelegate();
        }

        /// <summary>
        /// Internal, so helpers are made only inside this assembly, in practice by the provider's
        /// add_ methods. All delegates start null and the cookie 0, so a helper forwards only the
        /// single event whose field the provider assigns after Advise.
        /// </summary>
        internal _DSSDBDropDownEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_InitColumnPropsDelegate = null;
            m_ClickDelegate = null;
            m_ScrollDelegate = null;
            m_CloseUpDelegate = null;
            m_DropDownDelegate = null;
            m_PositionListDelegate = null;
            m_ValidateListDelegate = null;
            m_TextErrorDelegate = null;
            m_UnboundReadDataDelegate = null;
            m_RowLoadedDelegate = null;
            m_UnboundPositionDataDelegate = null;
            m_ScrollAfterDelegate = null;
        }
    }
    internal sealed partial class _DSSDBDropDownEvents_EventProvider : _DSSDBDropDownEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and used only by Init to look up the connection point.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, in subscription order. Null before the first add and
        /// again after the last helper is removed; the remove_ methods test this field for null
        /// before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and after the last remove; the add_ methods test this field to
        /// decide whether Init must run first.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Needs m_ConnectionPointContainer from the constructor. If FindConnectionPoint throws,
        /// m_ConnectionPoint stays null and the next add tries again.
        /// </summary>
        private void Init()
        {
            ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Fixed interface id asked of the container; the sixteen bytes use the Guid byte-array
            // constructor's layout.
            Guid tempEventId = new Guid(new Byte[] { 0x2a, 0x11, 0xa6, 0xa7, 0xaa, 0x0e, 0xd1, 0x11, 0xb2, 0x2f, 0x00, 0x00, 0xc0, 0x8c, 0x00, 0xc4 });
            // FindConnectionPoint takes the id by ref and returns the matching connection point
            // through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempEventId, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list for each new connection, so helpers advised on an earlier, released
            // connection point are never carried into this one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a separate sink, even for a handler already added; adding handler A
        /// twice makes two helpers and A runs twice per InitColumnProps.
        /// </summary>
        public void add_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler h)
        {
            // Locks on this instance so the list, the connection point and Init change together
            // across add and remove calls; the finally block releases the lock even when Advise
            // throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is looked up only when the first handler of any
                // event arrives.
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                // Advise registers the helper with the source and returns the cookie later needed
                // by Unadvise. If it throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The delegate is set after Advise, so an event fired during Advise finds it null
                // and is ignored by this helper.
                tempSinkHelper.m_InitColumnPropsDelegate = h;
                // Stored so remove_InitColumnProps can find the helper and its cookie.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches only the first helper whose InitColumnProps delegate equals h; a handler added
        /// twice needs two removes. A handler that was never added, or a list that is already null,
        /// leaves everything unchanged.
        /// </summary>
        public void remove_InitColumnProps(_DSSDBDropDownEvents_InitColumnPropsEventHandler h)
        {
            // Same lock as the add_ methods, so a removal cannot interleave with Init or Advise.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised yet or the connection point was already
                // released.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken once before the loop; that is sound because the loop
                    // breaks right after the single RemoveAt.
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        // Helpers made for other events have this field null, so the null check
                        // skips them before Equals is called. Delegate.Equals matches the same
                        // target and method, not only the same delegate object.
                        if ((tempSinkHelper.m_InitColumnPropsDelegate != null) && (tempSinkHelper.m_InitColumnPropsDelegate.Equals(h)))
                        {
                            // Removed from the list before Unadvise, so even if Unadvise throws
                            // the helper is no longer tracked.
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            // The cookie identifies this one sink on the connection point; other
                            // helpers stay advised.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempSinkHelperCount is the size before RemoveAt. Example: helpers
                            // for Click and Scroll; removing Click sees 2 and keeps the
                            // connection, then removing Scroll sees 1 and releases it.
                            if (tempSinkHelperCount <= 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point; both fields are then nulled so the next add runs Init
                                // again and gets a new connection point and list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, which is also what keeps the index and the
                            // stale count from being used on the shortened list.
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_InitColumnProps, but the new helper carries only m_ClickDelegate, so
        /// it reacts to Click and ignores the other events.
        /// </summary>
        public void add_Click(_DSSDBDropDownEvents_ClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ClickDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Looks at m_ClickDelegate only, so a Click handler is never removed by mistake from a
        /// helper made for another event, even if the same method was added there too.
        /// </summary>
        public void remove_Click(_DSSDBDropDownEvents_ClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_ClickDelegate != null) && (tempSinkHelper.m_ClickDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a new sink whose only non-null delegate is m_ScrollDelegate; the first
        /// subscription of any kind runs Init here.
        /// </summary>
        public void add_Scroll(_DSSDBDropDownEvents_ScrollEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ScrollDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// With three helpers and the Scroll one at index 1, indexes 0 and 1 are checked, index 1
        /// is removed and unadvised, and the count of 3 keeps the connection point alive.
        /// </summary>
        public void remove_Scroll(_DSSDBDropDownEvents_ScrollEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_ScrollDelegate != null) && (tempSinkHelper.m_ScrollDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Creates and advises a CloseUp-only helper under the instance lock and records its cookie
        /// for remove_CloseUp.
        /// </summary>
        public void add_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_CloseUpDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first helper whose m_CloseUpDelegate equals h; if the list held just that
        /// helper, the connection point is released afterwards.
        /// </summary>
        public void remove_CloseUp(_DSSDBDropDownEvents_CloseUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_CloseUpDelegate != null) && (tempSinkHelper.m_CloseUpDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Each DropDown handler gets its own advised sink and cookie; nothing is shared between
        /// handlers except the connection point.
        /// </summary>
        public void add_DropDown(_DSSDBDropDownEvents_DropDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_DropDownDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing a DropDown handler that was never added scans the whole list and exits without
        /// touching the connection point.
        /// </summary>
        public void remove_DropDown(_DSSDBDropDownEvents_DropDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_DropDownDelegate != null) && (tempSinkHelper.m_DropDownDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a PositionList-only helper; the handler later receives the string argument by
        /// value through PositionList.
        /// </summary>
        public void add_PositionList(_DSSDBDropDownEvents_PositionListEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PositionListDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_PositionListDelegate and unadvises that helper's cookie; a null list from
        /// an earlier full release makes this a no-op.
        /// </summary>
        public void remove_PositionList(_DSSDBDropDownEvents_PositionListEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_PositionListDelegate != null) && (tempSinkHelper.m_PositionListDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a ValidateList-only helper, whose ref arguments let the handler send changed
        /// values back to the source.
        /// </summary>
        public void add_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ValidateListDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ValidateList helper per call; when it was the only helper in the list, the
        /// connection point is released as well.
        /// </summary>
        public void remove_ValidateList(_DSSDBDropDownEvents_ValidateListEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_ValidateListDelegate != null) && (tempSinkHelper.m_ValidateListDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a helper that forwards TextError with its six ref arguments to h.
        /// </summary>
        public void add_TextError(_DSSDBDropDownEvents_TextErrorEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_TextErrorDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The first helper whose m_TextErrorDelegate equals h is taken out of the list, then
        /// unadvised by its cookie.
        /// </summary>
        public void remove_TextError(_DSSDBDropDownEvents_TextErrorEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_TextErrorDelegate != null) && (tempSinkHelper.m_TextErrorDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises an UnboundReadData-only helper; if this is the first subscription since a full
        /// release, Init finds the connection point again.
        /// </summary>
        public void add_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_UnboundReadDataDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Compares only m_UnboundReadDataDelegate, so helpers made for the other events are
        /// skipped by the null check.
        /// </summary>
        public void remove_UnboundReadData(_DSSDBDropDownEvents_UnboundReadDataEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_UnboundReadDataDelegate != null) && (tempSinkHelper.m_UnboundReadDataDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a RowLoaded-only helper and stores its cookie and delegate before it goes into
        /// the list.
        /// </summary>
        public void add_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_RowLoadedDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// After the last helper of any kind is removed here, m_ConnectionPoint and the list are
        /// both null until the next add.
        /// </summary>
        public void remove_RowLoaded(_DSSDBDropDownEvents_RowLoadedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_RowLoadedDelegate != null) && (tempSinkHelper.m_RowLoadedDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises an UnboundPositionData-only helper under the same lock and lazy Init as the
        /// other add_ methods.
        /// </summary>
        public void add_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_UnboundPositionDataDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A single removal takes out one helper even when several hold an equal
        /// UnboundPositionData delegate.
        /// </summary>
        public void remove_UnboundPositionData(_DSSDBDropDownEvents_UnboundPositionDataEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_UnboundPositionDataDelegate != null) && (tempSinkHelper.m_UnboundPositionDataDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a ScrollAfter-only helper, separate from any helper made by add_Scroll for the
        /// same handler.
        /// </summary>
        public void add_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) { Init(); }
                _DSSDBDropDownEvents_SinkHelper tempSinkHelper = new _DSSDBDropDownEvents_SinkHelper();
                Int32 tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ScrollAfterDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_ScrollAfterDelegate alone, so removing a ScrollAfter handler leaves a
        /// Scroll subscription of the same method in place.
        /// </summary>
        public void remove_ScrollAfter(_DSSDBDropDownEvents_ScrollAfterEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 tempSinkHelperIndex = 0, tempSinkHelperCount = m_aEventSinkHelpers.Count;
                    while (tempSinkHelperIndex < tempSinkHelperCount)
                    {
                        _DSSDBDropDownEvents_SinkHelper tempSinkHelper = (_DSSDBDropDownEvents_SinkHelper)m_aEventSinkHelpers[tempSinkHelperIndex];
                        if ((tempSinkHelper.m_ScrollAfterDelegate != null) && (tempSinkHelper.m_ScrollAfterDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempSinkHelperIndex);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempSinkHelperCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tempSinkHelperIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up and nothing is advised until
        /// the first add_ call.
        /// </summary>
        public _DSSDBDropDownEvents_EventProvider(Object aContainer)
        {
            // The cast throws InvalidCastException at construction when aContainer does not
            // implement IConnectionPointContainer.
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)aContainer;
        }

        /// <summary>
        /// Runs Finalize directly, then GC.SuppressFinalize tells the garbage collector not to call
        /// the finalizer for this object again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
