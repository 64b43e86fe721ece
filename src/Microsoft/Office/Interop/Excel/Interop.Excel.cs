/*
 * Declares embedded COM interface types for a small part of Excel's object model. Each is matched
 * at runtime by its GUID rather than by assembly identity, and each member is reached through the
 * DispId on it. The types chain together: the application's Workbooks gives a Workbook through
 * Add. A Workbook's Sheets indexer returns a dispatch object that can be cast to _Worksheet. A
 * worksheet's Cells gives a Range indexed by row and column.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
        [IndexerName("_Default")]
        object this[[In, MarshalAs(UnmanagedType.Struct), Optional] object RowIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColumnIndex]
        {
            // DispId 0 is the default member, so both accessors of this row-and-column indexer map
            // to Range's default property.
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(0)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [ComImport, TypeIdentifier, Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets : IEnumerable
    {
        [IndexerName("_Default")]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            // The sheet is returned as a plain IDispatch object, so callers must cast it, for
            // example to _Worksheet, before using Name or Cells.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [ComImport, TypeIdentifier, Guid("000208DB-0000-0000-C000-000000000046"), DefaultMember("_Default")]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) places the locale ID after Template in the unmanaged call. Omitting
        /// Template passes a missing optional value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(1), DispId(181)]
        Workbook Add([In, MarshalAs(UnmanagedType.Struct), Optional] object Template);
    }

    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
    public interface _Application
    {
        Workbooks Workbooks
        {
            [DispId(0x23c)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool Visible
        {
            // LCIDConversion(0) inserts the locale ID as the first unmanaged argument of each
            // accessor.
            [LCIDConversion(0), DispId(0x22e)]
            get;
            [LCIDConversion(0), DispId(0x22e)]
            [param: In]
            set;
        }

        /// <summary>
        /// Quit is dispatch member 0x12e on the application.
        /// </summary>
        [DispId(0x12e)]
        void Quit();
    }

    /// <summary>
    /// The coclass interface that new Microsoft.Office.Interop.Excel.Application() creates through
    /// ApplicationClass.
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier, CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    [ComImport, TypeIdentifier, Guid("000208DA-0000-0000-C000-000000000046")]
    public interface _Workbook
    {
        /// <summary>
        /// Filename is sent as a VARIANT because of the Struct marshalling.
        /// </summary>
        [DispId(0xaf), LCIDConversion(1)]
        void SaveCopyAs([In, MarshalAs(UnmanagedType.Struct), Optional] object Filename);

        bool Saved
        {
            [LCIDConversion(0), DispId(0x12a)]
            get;
            [LCIDConversion(0), DispId(0x12a)]
            [param: In]
            set;
        }

        Sheets Sheets
        {
            [DispId(0x1e5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Workbook has the same GUID as _Workbook and adds no members, so it is the type Workbooks.Add
    /// hands back.
    /// </summary>
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }

    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Worksheet
    {
        string Name
        {
            // The name crosses the COM boundary as a BSTR in both directions.
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(110)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        Range Cells
        {
            [DispId(0xee)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
