/*
 * Declares the managed interop view of a COM data-repeater ActiveX control, together with its
 * event interface, its bindings collection and its numeric constants. DataRepeater and
 * DataRepeaterClass combine the IDataRepeater methods with the DDataRepeaterEvents_Event events.
 * Attaching a handler makes the event provider advise a DDataRepeaterEvents_SinkHelper and set the
 * matching delegate field. The control then calls the sink's methods, which forward each event to
 * that delegate. RepeaterBindings holds RepeaterBinding objects, each created by Add from a
 * property name and a data field. Every COM member is reached through the DispId or vtable slot
 * declared here, so both must match the control's type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MSDataRepeaterLib 
{            
    /// <summary>
    /// The members have no explicit values, so drpFlat is 0 and drp3D is 1. Inserting or reordering
    /// members would change the numbers exchanged with the control.
    /// </summary>
    [Guid("FC821375-D17B-11D0-A319-00AA00688B10")]	
    public enum AppearanceConstants
    {
        drpFlat,
        drp3D,
    }
        
    /// <summary>
    /// Receives the control's events as the DDataRepeaterEvents dispinterface and relays each one
    /// to a single delegate field. ClassInterfaceType.None means COM sees only that interface and
    /// no generated class interface. The constructor is internal, so only this assembly can create
    /// instances.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DDataRepeaterEvents_SinkHelper : DDataRepeaterEvents {

        /// <summary>
        /// Starts at zero. The event provider stores here the cookie that Advise gave for this sink,
        /// so the same link can be removed later.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each field holds the handler for one event, and it may be a multicast delegate. When a
        /// field is null, the matching method below returns without doing anything, so events with
        /// no handler attached are ignored.
        /// </summary>
        public DDataRepeaterEvents_ClickEventHandler m_ClickDelegate;
        public DDataRepeaterEvents_DblClickEventHandler m_DblClickDelegate;
        public DDataRepeaterEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DDataRepeaterEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DDataRepeaterEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DDataRepeaterEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DDataRepeaterEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DDataRepeaterEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DDataRepeaterEvents_ActiveRowChangedEventHandler m_ActiveRowChangedDelegate;
        public DDataRepeaterEvents_VisibleRecordsChangedEventHandler m_VisibleRecordsChangedDelegate;
        public DDataRepeaterEvents_CurrentRecordChangedEventHandler m_CurrentRecordChangedDelegate;
        public DDataRepeaterEvents_DataUpdateEventHandler m_DataUpdateDelegate;
        public DDataRepeaterEvents_RepeatedControlLoadedEventHandler m_RepeatedControlLoadedDelegate;
        public DDataRepeaterEvents_RepeatedControlUnloadEventHandler m_RepeatedControlUnloadDelegate;

        /// <summary>
        /// Reads the field once for the null test and again for the call. A handler removed between
        /// the two reads on another thread would therefore cause a NullReferenceException here.
        /// </summary>
        public void Click() {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }
        public void DblClick() {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }
        /// <summary>
        /// KeyCode is passed by reference through the delegate. A value written by the handler goes
        /// back to the control as the event's result, while Shift is only an input.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, Shift);
        }
        public void KeyUp(ref short KeyCode, short Shift) {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, Shift);
        }
        /// <summary>
        /// KeyAscii is passed by ref in the same way as KeyCode, so whatever the handler leaves in
        /// it is returned to the control.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
        }
        /// <summary>
        /// The mouse events pass x and y as plain ints. On the interface those parameters carry the
        /// stdole OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(Button, Shift, x, y);
        }
        public void MouseMove(short Button, short Shift, int x, int y) {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(Button, Shift, x, y);
        }
        public void MouseUp(short Button, short Shift, int x, int y) {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(Button, Shift, x, y);
        }
        public void ActiveRowChanged() {
            if (m_ActiveRowChangedDelegate != null) m_ActiveRowChangedDelegate();
        }
        public void VisibleRecordsChanged() {
            if (m_VisibleRecordsChangedDelegate != null) m_VisibleRecordsChangedDelegate();
        }
        public void CurrentRecordChanged() {
            if (m_CurrentRecordChangedDelegate != null) m_CurrentRecordChangedDelegate();
        }
        /// <summary>
        /// Cancel is passed by reference, so the value the handler leaves in it is the one returned
        /// to the control. Record arrives as a VARIANT converted to object, and Field arrives as a
        /// BSTR converted to string.
        /// </summary>
        public void DataUpdate(ref bool Cancel, object Record, string Field) {
            if (m_DataUpdateDelegate != null) m_DataUpdateDelegate(ref Cancel, Record, Field);
        }
        public void RepeatedControlLoaded() {
            if (m_RepeatedControlLoadedDelegate != null) m_RepeatedControlLoadedDelegate();
        }
        public void RepeatedControlUnload() {
            if (m_RepeatedControlUnloadDelegate != null) m_RepeatedControlUnloadDelegate();
        }
        /// <summary>
        /// Sets every field to the value the runtime already gives a new object: a zero cookie and
        /// null delegates. A sink therefore starts with no handlers and no connection.
        /// </summary>
        internal DDataRepeaterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ActiveRowChangedDelegate = null;
            this.m_VisibleRecordsChangedDelegate = null;
            this.m_CurrentRecordChangedDelegate = null;
            this.m_DataUpdateDelegate = null;
            this.m_RepeatedControlLoadedDelegate = null;
            this.m_RepeatedControlUnloadDelegate = null;
        }
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate type and its siblings out of COM's view; they exist
    /// only for managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_ActiveRowChangedEventHandler();

    /// <summary>
    /// InterfaceIsIDispatch means the control fires events through IDispatch::Invoke using the
    /// DispIds below, not through vtable slots. For that reason the declaration order here does not
    /// have to match the numbering.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("5EED19E0-8909-11D0-9483-00A0C91110ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DDataRepeaterEvents
    {
        /// <summary>
        /// The ids -600 to -607 are the standard OLE stock event DispIds for click, double-click,
        /// key and mouse events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();

        /// <summary>
        /// KeyDown is -602 and KeyUp is -604, while KeyPress is -603. Because dispatch goes by id,
        /// KeyUp can be declared before KeyPress.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// DispIds 100 to 105 are the control's own events, unlike the negative stock ids above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        void ActiveRowChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        void VisibleRecordsChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        void CurrentRecordChanged();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and BStr marshals
        /// the string as a BSTR. These must match the delegate and sink signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        void DataUpdate(ref bool Cancel, [MarshalAs(UnmanagedType.Struct)] object Record, [MarshalAs(UnmanagedType.BStr)] string Field);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        void RepeatedControlLoaded();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        void RepeatedControlUnload();
    }

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_CurrentRecordChangedEventHandler();

    /// <summary>
    /// Repeats the marshaling attributes of DDataRepeaterEvents.DataUpdate, so a handler sees the
    /// same parameter shapes that the sink receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_DataUpdateEventHandler(ref bool Cancel, [MarshalAs(UnmanagedType.Struct)] object Record, [MarshalAs(UnmanagedType.BStr)] string Field);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_RepeatedControlLoadedEventHandler();

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_RepeatedControlUnloadEventHandler();

    [ComVisible(false)]
    public delegate void DDataRepeaterEvents_VisibleRecordsChangedEventHandler();

    /// <summary>
    /// The control's events as .NET events. The runtime creates the provider named here for a
    /// wrapper of the control, and the provider connects each handler to the control's
    /// DDataRepeaterEvents connection point.
    /// </summary>
    [ComEventInterface(typeof(DDataRepeaterEvents), typeof(DDataRepeaterEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DDataRepeaterEvents_Event
    {
        event DDataRepeaterEvents_ClickEventHandler Click;
        event DDataRepeaterEvents_DblClickEventHandler DblClick;
        event DDataRepeaterEvents_KeyDownEventHandler KeyDown;
        event DDataRepeaterEvents_KeyUpEventHandler KeyUp;
        event DDataRepeaterEvents_KeyPressEventHandler KeyPress;
        event DDataRepeaterEvents_MouseDownEventHandler MouseDown;
        event DDataRepeaterEvents_MouseMoveEventHandler MouseMove;
        event DDataRepeaterEvents_MouseUpEventHandler MouseUp;
        event DDataRepeaterEvents_ActiveRowChangedEventHandler ActiveRowChanged;
        event DDataRepeaterEvents_VisibleRecordsChangedEventHandler VisibleRecordsChanged;
        event DDataRepeaterEvents_CurrentRecordChangedEventHandler CurrentRecordChanged;
        event DDataRepeaterEvents_DataUpdateEventHandler DataUpdate;
        event DDataRepeaterEvents_RepeatedControlLoadedEventHandler RepeatedControlLoaded;
        event DDataRepeaterEvents_RepeatedControlUnloadEventHandler RepeatedControlUnload;
    }

    /// <summary>
    /// CoClass lets C# code write new DataRepeater(), which creates DataRepeaterClass. The Guid
    /// equals the IDataRepeater IID, so casts query for that interface.
    /// </summary>
    [ComImport]
    [Guid("5DBB7C60-8909-11D0-9483-00A0C91110ED")]
    [CoClass(typeof(DataRepeaterClass))]
    public interface DataRepeater : IDataRepeater, DDataRepeaterEvents_Event
    {
    }

    /// <summary>
    /// Every member is extern and is supplied by the runtime's COM wrapper. ComSourceInterfaces
    /// takes a null-separated list that ends with an extra null, and here the list names only
    /// DDataRepeaterEvents. FCanCreate and FControl mark the class as creatable and as a control.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("601EB760-8909-11D0-9483-00A0C91110ED")]
    [ComSourceInterfaces("MSDataRepeaterLib.DDataRepeaterEvents\u0000\u0000")]
    public class DataRepeaterClass : IDataRepeater, DataRepeater, DDataRepeaterEvents_Event
    {
        /// <summary>
        /// FHidden hides AboutBox from object browsers; it can still be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// DispId -550 is the stock Refresh id, and -552 on AboutBox is the stock AboutBox id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();

        /// <summary>
        /// These extern events are implemented by the runtime. Adding or removing a handler goes
        /// through the event provider named on DDataRepeaterEvents_Event.
        /// </summary>
        public virtual extern event DDataRepeaterEvents_ClickEventHandler Click;

        public virtual extern event DDataRepeaterEvents_DblClickEventHandler DblClick;

        public virtual extern event DDataRepeaterEvents_KeyDownEventHandler KeyDown;

        public virtual extern event DDataRepeaterEvents_KeyUpEventHandler KeyUp;

        public virtual extern event DDataRepeaterEvents_KeyPressEventHandler KeyPress;

        public virtual extern event DDataRepeaterEvents_MouseDownEventHandler MouseDown;

        public virtual extern event DDataRepeaterEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event DDataRepeaterEvents_MouseUpEventHandler MouseUp;

        public virtual extern event DDataRepeaterEvents_ActiveRowChangedEventHandler ActiveRowChanged;

        public virtual extern event DDataRepeaterEvents_VisibleRecordsChangedEventHandler VisibleRecordsChanged;

        public virtual extern event DDataRepeaterEvents_CurrentRecordChangedEventHandler CurrentRecordChanged;

        public virtual extern event DDataRepeaterEvents_DataUpdateEventHandler DataUpdate;

        public virtual extern event DDataRepeaterEvents_RepeatedControlLoadedEventHandler RepeatedControlLoaded;

        public virtual extern event DDataRepeaterEvents_RepeatedControlUnloadEventHandler RepeatedControlUnload;
    }

    /// <summary>
    /// The values are explicit, so the enum can be reordered without changing what reaches the
    /// control.
    /// </summary>
    [Guid("FC821376-D17B-11D0-A319-00AA00688B10")]
    public enum BorderStyleConstants
    {
        drpNoBorder = 0,
        drpFixedSingle = 1
    }

    /// <summary>
    /// CaptionStyleConstants runs from 0 (no caption) to 3. Values 1 to 3 select left, right or
    /// centered alignment.
    /// </summary>
    [Guid("6B7168B0-D2E6-11D0-A31A-00AA00688B10")]
    public enum CaptionStyleConstants
    {
        drpNoCaption = 0,
        drpLeftAligned = 1,
        drpRightAligned = 2,
        drpCentered = 3
    }

    /// <summary>
    /// Each value is an error number the control can report, and each is set explicitly. The
    /// listing order therefore has no effect: drpBadObjectReference (35610) comes after
    /// drpWouldIntroduceCycle (35614) without changing either number.
    /// </summary>
    [Guid("FC82137A-D17B-11D0-A319-00AA00688B10")]
    public enum ErrorConstants
    {
        drpOutOfMemory = 7,
        drpTypeMismatch = 13,
        drpObjVarNotSet = 91,
        drpInvalidPropertyValue = 380,
        drpInvalidPropertyArrayIndex = 381,
        drpSetNotSupportedAtRuntime = 382,
        drpSetNotSupported = 383,
        drpSetNotPermitted = 387,
        drpGetNotSupported = 394,
        drpObjectDoesntSupportProp = 438,
        drpCreateRepeaterControl = 32000,
        drpInvalidProgID = 32001,
        drpInvalidBookmark = 32002,
        drpNoDataSource = 32003,
        drpNoVisibleRows = 32004,
        drpCantSetActiveRow = 32005,
        drpBadRowIndex = 32006,
        drpInvalidRecordBookmark = 32007,
        drpIndexOutOfBounds = 35600,
        drpElemNotFound = 35601,
        drpNonUniqueKey = 35602,
        drpInvalidKey = 35603,
        drpElemNotPartOfCollection = 35605,
        drpCollectionChangedDuringEnum = 35606,
        drpWouldIntroduceCycle = 35614,
        drpBadObjectReference = 35610,
        drpCircularReference = 35700,
        drpPropertyNotBindable = 35701,
        drpInvalidIndexOrKey = 35702,
        drpAlreadyBound = 35703,
        drpInvalidPropertyName = 35704,
        drpInvalidDataField = 35705
    }

    /// <summary>
    /// Values 0 to 15 form a continuous run, and drpCustom jumps to 99, so numbers 16 to 98 have no
    /// name in this enum.
    /// </summary>
    [Guid("FC821377-D17B-11D0-A319-00AA00688B10")]
    public enum MousePointerConstants
    {
        drpDefault = 0,
        drpArrow = 1,
        drpCross = 2,
        drpIBeam = 3,
        drpIcon = 4,
        drpSize = 5,
        drpSizeNESW = 6,
        drpSizeNS = 7,
        drpSizeNWSE = 8,
        drpSizeEW = 9,
        drpUpArrow = 10,
        drpHourglass = 11,
        drpNoDrop = 12,
        drpArrowHourglass = 13,
        drpArrowQuestion = 14,
        drpSizeAll = 15,
        drpCustom = 99
    }

    /// <summary>
    /// These flags mark this as a dual, dispatchable interface, so the declaration order of
    /// members must follow the type library's vtable.
    /// </summary>
    [ComImport]
    [Guid("5DBB7C60-8909-11D0-9483-00A0C91110ED")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDataRepeater
    {
        /// <summary>
        /// AboutBox takes the first IDataRepeater slot after the IDispatch methods and Refresh
        /// takes the next. Swapping the two declarations would make a vtable call to one of them
        /// run the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-552)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        void Refresh();
    }

    /// <summary>
    /// The Tag property appears as explicit get_Tag and set_Tag methods sharing DispId 302, not as
    /// a C# property. Without PreserveSig, a failing HRESULT is raised as an exception, and
    /// get_Tag's result comes from the retval VARIANT.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("7D21A592-FC9B-11D0-A320-00AA00688B10")]
    public interface IRepeaterBinding
    {
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Tag();

        /// <summary>
        /// pvTag is passed by reference only to match the COM signature. The [In] attribute means
        /// changes the control makes to it are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void set_Tag([In, MarshalAs(UnmanagedType.Struct)] ref object pvTag);
    }

    /// <summary>
    /// Extends IEnumerable so a foreach loop over the collection works. The redeclared
    /// GetEnumerator hides the inherited one so that it can carry a DispId and a custom marshaler.
    /// </summary>
    [ComImport]
    [Guid("7D21A590-FC9B-11D0-A320-00AA00688B10")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRepeaterBindings : System.Collections.IEnumerable
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Links a control property name to a data field and returns the new binding. Callers may
        /// omit the format and the key; the defaults declared here are then passed to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RepeaterBinding Add([In, MarshalAs(UnmanagedType.BStr)] string bstrPropertyName, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataField, [MarshalAs(UnmanagedType.Interface), In] StdFormat.StdDataFormat pDataFormat = null, [In, MarshalAs(UnmanagedType.BStr)] string btrKey = "");

        /// <summary>
        /// Takes the item as a VARIANT passed by reference. Because of [In], the caller's object is
        /// not updated after the call.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object pvItem);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the IEnumVARIANT
        /// the control returns into an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// RowDividerStyleConstants has explicit values from 0 (no divider) to 3.
    /// </summary>
    [Guid("FC821379-D17B-11D0-A319-00AA00688B10")]
    public enum RowDividerStyleConstants
    {
        drpNoDivider = 0,
        drpFlatLine = 1,
        drpInset = 2,
        drpRaised = 3
    }

    /// <summary>
    /// ScrollBarsConstants has explicit values 0 to 4. drpBoth is 3, which equals drpHorizontal (1)
    /// plus drpVertical (2), and drpAuto is the separate value 4.
    /// </summary>
    [Guid("FC821378-D17B-11D0-A319-00AA00688B10")]
    public enum ScrollBarsConstants
    {
        drpNoScrollBars = 0,
        drpHorizontal = 1,
        drpVertical = 2,
        drpBoth = 3,
        drpAuto = 4
    }

    /// <summary>
    /// Shares the IRepeaterBinding Guid and names RepeaterBindingClass as its coclass, so new
    /// RepeaterBinding() creates that class.
    /// </summary>
    [ComImport]
    [Guid("7D21A592-FC9B-11D0-A320-00AA00688B10")]
    [CoClass(typeof(RepeaterBindingClass))]
    public interface RepeaterBinding : IRepeaterBinding
    {
    }

    /// <summary>
    /// Shares the IRepeaterBindings Guid and names RepeaterBindingsClass as its coclass, so new
    /// RepeaterBindings() creates that class.
    /// </summary>
    [ComImport]
    [Guid("7D21A590-FC9B-11D0-A320-00AA00688B10")]
    [CoClass(typeof(RepeaterBindingsClass))]
    public interface RepeaterBindings : IRepeaterBindings
    {
    }

    /// <summary>
    /// A creatable COM class whose extern members mirror IRepeaterBinding with the same DispIds and
    /// marshaling.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("7D21A594-FC9B-11D0-A320-00AA00688B10")]
    public class RepeaterBindingClass : IRepeaterBinding, RepeaterBinding
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Tag();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Tag([In, MarshalAs(UnmanagedType.Struct)] ref object pvTag);
    }

    /// <summary>
    /// Lists IEnumerable again beside IRepeaterBindings so that GetEnumerator below also implements
    /// it, which lets foreach work directly on this class type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7D21A591-FC9B-11D0-A320-00AA00688B10")]
    [ComImport]
    public class RepeaterBindingsClass : IRepeaterBindings, RepeaterBindings, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern void Clear();

        /// <summary>
        /// Add mirrors the interface signature, including the optional parameters and their
        /// defaults, so calls through the class and through the interface behave the same.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RepeaterBinding Add([In, MarshalAs(UnmanagedType.BStr)] string bstrPropertyName, [In, MarshalAs(UnmanagedType.BStr)] string bstrDataField, [In, MarshalAs(UnmanagedType.Interface)] StdFormat.StdDataFormat pDataFormat = null, [In, MarshalAs(UnmanagedType.BStr)] string btrKey = "");

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] ref object pvItem);

        /// <summary>
        /// Uses the same -4 DispId and the same enumerator marshaler as
        /// IRepeaterBindings.GetEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
