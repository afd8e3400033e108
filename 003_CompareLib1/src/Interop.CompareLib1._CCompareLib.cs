/*
 * Exposes to managed code a COM object whose members set connection strings and options, run a
 * comparison, and then report results as counts and index-based getters. Calls on this interface
 * go straight to the COM object through the runtime-callable wrapper, with no managed code
 * between. Every argument and result crosses through the marshalling rules declared on each
 * member. The getters form families by depth: a top-level count, then per-object getters keyed by
 * one, two or three indexes, usually in Source and Destination pairs that each report an EAction.
 * All members address one COM object, so the options, the comparison and the getters share that
 * object's state, but nothing in the interface itself enforces a call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CompareLib1
{
	/// <summary>
	/// The Guid must equal the IID of the native interface, because casting a COM object to this
	/// type asks the object for exactly that IID. With no InterfaceType attribute, a ComImport
	/// interface is bound as dual, so each member maps to a vtable slot by declaration position.
	/// Reordering, inserting or removing any member below therefore sends calls to the wrong native
	/// method, even though the DispIds stay correct for late-bound callers.
	/// </summary>
	[ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("FDD30392-8789-4898-A229-BF7B943A4236")]
	[ComImport]
	public interface _CCompareLib
	{
		/// <summary>
		/// Each member is a runtime-supplied stub. The default HRESULT handling is kept, so a
		/// failing native call surfaces as an exception (often COMException), and the C# return
		/// value is the native method's trailing out parameter. Method DispIds run consecutively
		/// from this one through GenerateScript.
		/// </summary>
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CompareDatabases();
		/// <summary>
		/// Each get_/set_ pair with a shared DispId is one dispatch property, declared here as two
		/// plain methods rather than a C# property. Callers invoke set_ and get_ directly. The
		/// setter sits before the getter in every pair, and that slot order must match the native
		/// vtable.
		/// </summary>
		[SpecialName]
		[DispId(1745027085)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_CompareIncrementAndSeed([MarshalAs(UnmanagedType.VariantBool), In, Out] ref bool p0);
		[SpecialName]
		[DispId(1745027085)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_CompareIncrementAndSeed();
		/// <summary>
		/// This count is the only shown top-level bound for the table-level getters that take a
		/// TableIndex. Whether indexes start at zero or one is decided by the COM side.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableCount();
		/// <summary>
		/// BStr returns are converted to a managed string and the native BSTR is released by the
		/// marshaller. A null BSTR arrives as a null string, so callers should not assume a
		/// non-null result.
		/// </summary>
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableName([In][Out] ref int TableIndex);
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableAction([In][Out] ref int TableIndex);
		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableScript([In][Out] ref int TableIndex);
		/// <summary>
		/// Unlike SetViewScript, SetProcedureScript, SetUserScript and SetGroupScript, which return
		/// nothing, this setter returns a VARIANT boxed as object. A VT_EMPTY result arrives as
		/// null, so callers that ignore the result lose nothing, while callers that use it must
		/// test it and cast.
		/// </summary>
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object SetTableScript([In][Out] ref int TableIndex, [MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool Value);
		[DispId(1610809366)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableColumnCount([In][Out] ref int TableIndex);
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnName([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// The match column name is read for the same (table, column) pair as GetTableColumnName,
		/// so the two calls can be made back to back with the same variables to pair a column with
		/// its counterpart.
		/// </summary>
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnMatchColumnName([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableColumnAction([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Source and destination column getters below have identical signatures and differ only in
		/// side. A caller comparing one column reads each attribute twice with the same indexes.
		/// Column type comes back as a short whose codes are defined by the COM side.
		/// </summary>
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableColumnSourceColumnType([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnSourceColumnDescription([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Numeric scale and precision return byte, an unsigned 8-bit value from 0 to 255, so no
		/// sign handling is needed.
		/// </summary>
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		byte GetTableColumnSourceColumnNumericScale([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		byte GetTableColumnSourceColumnPrecision([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809374)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnSourceColumnAutoIncrement([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809375)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnSourceColumnIncrement([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Seed and defined size come back as 32-bit ints, while the increment getter just before
		/// returns bool rather than a number.
		/// </summary>
		[DispId(1610809376)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableColumnSourceColumnSeed([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809377)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableColumnSourceColumnDefinedSize([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809378)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnSourceColumnRequired([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809379)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnSourceColumnAllowZeroLength([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// The default value is returned as text, not as a typed value. An absent default may
		/// arrive as null or as an empty string depending on the COM side, so callers comparing
		/// defaults should treat both cases explicitly.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809380)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnSourceColumnDefaultValue([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809381)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnSourceColumnUnicodeCompression([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Destination column getters mirror the source ones one for one, in the same order: type,
		/// description, scale, precision, auto-increment, increment, seed, size, required,
		/// zero-length and compression.
		/// </summary>
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableColumnDestinationColumnType([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnDestinationColumnDescription([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		byte GetTableColumnDestinationColumnNumericScale([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809385)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		byte GetTableColumnDestinationColumnPrecision([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809386)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnDestinationColumnAutoIncrement([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809387)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnDestinationColumnIncrement([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809388)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableColumnDestinationColumnSeed([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809389)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableColumnDestinationColumnDefinedSize([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809390)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnDestinationColumnRequired([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809391)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnDestinationColumnAllowZeroLength([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809392)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableColumnDestinationColumnDefaultValue([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809393)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableColumnDestinationColumnUnicodeCompression([In][Out] ref int TableIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Key getters are two-level (TableIndex, KeyIndex). They use their own count per table,
		/// separate from the column count, so a KeyIndex is bounded by this result and not by
		/// GetTableColumnCount.
		/// </summary>
		[DispId(1610809394)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableKeyCount([In][Out] ref int TableIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeyName([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809396)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableKeyAction([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeySourceKeyRelatedTable([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		/// <summary>
		/// Key type, update rule and delete rule return short codes defined by the COM side; source
		/// and destination versions use the same signatures so their codes can be compared
		/// directly.
		/// </summary>
		[DispId(1610809398)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeySourceKeyKeyType([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809399)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeySourceKeyUpdateRule([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809400)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeySourceKeyDeleteRule([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809401)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableKeySourceKeyColumnCount([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		/// <summary>
		/// Unlike the index-column getters, key-column getters take ColumnIndex as ref object
		/// marshalled as a VARIANT. The caller boxes an int into an object variable, e.g. object
		/// col = 0, which is sent as a 4-byte integer VARIANT. Because it is [In][Out], the
		/// variable may hold whatever the callee writes back after the call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809402)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeySourceKeyColumnName([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809403)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeySourceKeyColumnRelatedColumn([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		/// <summary>
		/// The key-column action getter uses the same boxed ColumnIndex VARIANT as the name and
		/// related-column getters, so one object variable can serve all three calls for a column.
		/// </summary>
		[DispId(1610809404)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableKeySourceKeyColumnAction([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		[DispId(1610809405)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeyDestinationKeyRelatedTable([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809406)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeyDestinationKeyKeyType([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809407)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeyDestinationKeyUpdateRule([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809408)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableKeyDestinationKeyDeleteRule([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		/// <summary>
		/// Destination key getters mirror the source key getters, including the VARIANT ColumnIndex
		/// on the three column-level members.
		/// </summary>
		[DispId(1610809409)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableKeyDestinationKeyColumnCount([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex);
		[DispId(1610809410)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeyDestinationKeyColumnName([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809411)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableKeyDestinationKeyColumnRelatedColumn([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		[DispId(1610809412)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableKeyDestinationKeyColumnAction([In][Out] ref int TableIndex, [In][Out] ref int KeyIndex, [In][Out] [MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
		/// <summary>
		/// Index getters are two-level (TableIndex, IndexIndex) with their own per-table count;
		/// IndexIndex is a separate counter from KeyIndex and ColumnIndex.
		/// </summary>
		[DispId(1610809413)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableIndexCount([In][Out] ref int TableIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809414)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableIndexName([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809415)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableIndexAction([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809416)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableIndexSourceIndexUnique([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809417)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableIndexSourceIndexPrimaryKey([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		/// <summary>
		/// IndexNulls returns a short code defined by the COM side, beside the two bool flags for
		/// unique and primary key.
		/// </summary>
		[DispId(1610809418)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableIndexSourceIndexIndexNulls([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809419)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableIndexSourceIndexColumnCount([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		/// <summary>
		/// Index-column getters are three-level and take ColumnIndex as a plain ref int, not as a
		/// VARIANT as the key-column getters do. Each of the three counters is passed by pointer
		/// and may be written back.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809420)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableIndexSourceIndexColumnName([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// Sort order returns a short code per column of an index; source and destination versions
		/// take identical indexes.
		/// </summary>
		[DispId(1610809421)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableIndexSourceIndexColumnSortOrder([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809422)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableIndexSourceIndexColumnAction([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809423)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableIndexDestinationIndexUnique([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809424)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetTableIndexDestinationIndexPrimaryKey([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809425)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableIndexDestinationIndexIndexNulls([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809426)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetTableIndexDestinationIndexColumnCount([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex);
		[DispId(1610809427)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetTableIndexDestinationIndexColumnName([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809428)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetTableIndexDestinationIndexColumnSortOrder([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		[DispId(1610809429)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetTableIndexDestinationIndexColumnAction([In][Out] ref int TableIndex, [In][Out] ref int IndexIndex, [In][Out] ref int ColumnIndex);
		/// <summary>
		/// View getters are one-level on ViewIndex, bounded by this count, with source and
		/// destination command text read separately.
		/// </summary>
		[DispId(1610809430)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetViewCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809431)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetViewName([In][Out] ref int ViewIndex);
		[DispId(1610809432)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetViewAction([In][Out] ref int ViewIndex);
		[DispId(1610809433)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetViewScript([In][Out] ref int ViewIndex);
		/// <summary>
		/// SetViewScript passes both arguments by ref, so the flag must be a bool variable; true
		/// marshals as -1 and false as 0.
		/// </summary>
		[DispId(1610809434)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetViewScript([In][Out] ref int ViewIndex, [MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool Value);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809435)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetViewSourceViewCommandText([In][Out] ref int ViewIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809436)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetViewDestinationViewCommandText([In][Out] ref int ViewIndex);
		/// <summary>
		/// Procedure getters are one-level on ProcedureIndex, with parameters as a second level
		/// under each procedure and a separate parameter count per side.
		/// </summary>
		[DispId(1610809437)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetProcedureCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809438)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetProcedureName([In][Out] ref int ProcedureIndex);
		[DispId(1610809439)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetProcedureAction([In][Out] ref int ProcedureIndex);
		[DispId(1610809440)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetProcedureScript([In][Out] ref int ProcedureIndex);
		[DispId(1610809441)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetProcedureScript([In][Out] ref int ProcedureIndex, [MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool Value);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809442)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetProcedureSourceProcedureCommandText([In][Out] ref int ProcedureIndex);
		[DispId(1610809443)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetProcedureSourceProcedureParameterCount([In][Out] ref int ProcedureIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809444)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetProcedureSourceProcedureParameterName([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		/// <summary>
		/// Parameter type returns a short code and parameter size a 32-bit int; both are read per
		/// (procedure, parameter) pair and per side.
		/// </summary>
		[DispId(1610809445)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetProcedureSourceProcedureParameterType([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[DispId(1610809446)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetProcedureSourceProcedureParameterSize([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[DispId(1610809447)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetProcedureSourceProcedureParameterAction([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809448)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetProcedureDestinationProcedureCommandText([In][Out] ref int ProcedureIndex);
		/// <summary>
		/// Destination procedure getters mirror the source ones, so the source and destination
		/// parameter counts may differ for the same procedure and each must bound its own loop.
		/// </summary>
		[DispId(1610809449)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetProcedureDestinationProcedureParameterCount([In][Out] ref int ProcedureIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809450)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetProcedureDestinationProcedureParameterName([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[DispId(1610809451)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetProcedureDestinationProcedureParameterType([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[DispId(1610809452)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetProcedureDestinationProcedureParameterSize([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		[DispId(1610809453)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetProcedureDestinationProcedureParameterAction([In][Out] ref int ProcedureIndex, [In][Out] ref int ParameterIndex);
		/// <summary>
		/// User getters are one-level on UserIndex, with groups and permissions as two separate
		/// second-level lists, each with its own count per side.
		/// </summary>
		[DispId(1610809454)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809455)]
		string GetUserName([In][Out] ref int UserIndex);
		[DispId(1610809456)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetUserAction([In][Out] ref int UserIndex);
		[DispId(1610809457)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetUserScript([In][Out] ref int UserIndex);
		[DispId(1610809458)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetUserScript([In][Out] ref int UserIndex, [MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool Value);
		[DispId(1610809459)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserSourceUserGroupCount([In][Out] ref int UserIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809460)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetUserSourceUserGroupName([In][Out] ref int UserIndex, [In][Out] ref int GroupIndex);
		[DispId(1610809461)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetUserSourceUserGroupAction([In][Out] ref int UserIndex, [In][Out] ref int GroupIndex);
		/// <summary>
		/// This permission count returns a VARIANT boxed as object, not an int as the group
		/// permission counts do. To use it as a loop bound, convert it first, e.g. Convert.ToInt32
		/// of a boxed 3 gives 3, and of a null from VT_EMPTY gives 0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809462)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object GetUserSourceUserPermissionCount([In][Out] ref int UserIndex);
		[DispId(1610809463)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetUserSourceUserPermissionAction([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809464)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetUserSourceUserPermissionObjectName([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		/// <summary>
		/// A permission entry is described by object name, object type as a short code, object
		/// index and the permission itself as a 32-bit int.
		/// </summary>
		[DispId(1610809465)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetUserSourceUserPermissionObjectType([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809466)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserSourceUserPermissionObjectIndex([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809467)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserSourceUserPermissionPermission([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809468)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserDestinationUserGroupCount([In][Out] ref int UserIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809469)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetUserDestinationUserGroupName([In][Out] ref int UserIndex, [In][Out] ref int GroupIndex);
		[DispId(1610809470)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetUserDestinationUserGroupAction([In][Out] ref int UserIndex, [In][Out] ref int GroupIndex);
		/// <summary>
		/// The destination user permission count is also a boxed VARIANT and needs the same
		/// conversion as the source count before use.
		/// </summary>
		[DispId(1610809471)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object GetUserDestinationUserPermissionCount([In][Out] ref int UserIndex);
		[DispId(1610809472)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetUserDestinationUserPermissionAction([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809473)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUserDestinationUserPermissionObjectName([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809474)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetUserDestinationUserPermissionObjectType([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809475)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserDestinationUserPermissionObjectIndex([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809476)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetUserDestinationUserPermissionPermission([In][Out] ref int UserIndex, [In][Out] ref int PermissionIndex);
		/// <summary>
		/// Group getters are one-level on GroupIndex, with member users and permissions as
		/// second-level lists counted separately per side.
		/// </summary>
		[DispId(1610809477)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809478)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetGroupName([In][Out] ref int GroupIndex);
		[DispId(1610809479)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetGroupAction([In][Out] ref int GroupIndex);
		[DispId(1610809480)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetGroupScript([In][Out] ref int GroupIndex);
		[DispId(1610809481)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetGroupScript([In][Out] ref int GroupIndex, [MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool Value);
		[DispId(1610809482)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupSourceGroupUserCount([In][Out] ref int GroupIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809483)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetGroupSourceGroupUserName([In][Out] ref int GroupIndex, [In][Out] ref int UserIndex);
		[DispId(1610809484)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetGroupSourceGroupUserAction([In][Out] ref int GroupIndex, [In][Out] ref int UserIndex);
		/// <summary>
		/// Group permission counts return a plain int, unlike the user permission counts, so they
		/// can bound a loop directly.
		/// </summary>
		[DispId(1610809485)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupSourceGroupPermissionCount([In][Out] ref int GroupIndex);
		[DispId(1610809486)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetGroupSourceGroupPermissionAction([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809487)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetGroupSourceGroupPermissionObjectName([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809488)]
		short GetGroupSourceGroupPermissionObjectType([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809489)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupSourceGroupPermissionObjectIndex([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809490)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupSourceGroupPermissionPermission([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		/// <summary>
		/// Destination group getters mirror the source group getters in order and signature.
		/// </summary>
		[DispId(1610809491)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupDestinationGroupUserCount([In][Out] ref int GroupIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809492)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetGroupDestinationGroupUserName([In][Out] ref int GroupIndex, [In][Out] ref int UserIndex);
		[DispId(1610809493)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetGroupDestinationGroupUserAction([In][Out] ref int GroupIndex, [In][Out] ref int UserIndex);
		[DispId(1610809494)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupDestinationGroupPermissionCount([In][Out] ref int GroupIndex);
		[DispId(1610809495)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		EAction GetGroupDestinationGroupPermissionAction([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809496)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetGroupDestinationGroupPermissionObjectName([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809497)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetGroupDestinationGroupPermissionObjectType([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809498)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupDestinationGroupPermissionObjectIndex([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		[DispId(1610809499)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetGroupDestinationGroupPermissionPermission([In][Out] ref int GroupIndex, [In][Out] ref int PermissionIndex);
		/// <summary>
		/// Connection string setters take a ref string marshalled as a BSTR. The caller must pass a
		/// string variable, and because the parameter is [In][Out], a value the callee writes back
		/// replaces that variable's reference.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027084)]
		void set_DestinationDatabaseConnectionString([MarshalAs(UnmanagedType.BStr), In][Out] ref string p0);
		[SpecialName]
		[DispId(1745027084)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DestinationDatabaseConnectionString();
		/// <summary>
		/// Boolean option setters all share this shape: a ref bool marshalled as VARIANT_BOOL,
		/// paired with a getter under the same DispId.
		/// </summary>
		[SpecialName]
		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_DropOppositeObjects([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027083)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_DropOppositeObjects();
		/// <summary>
		/// GenerateScript takes the side by ref, so an EProcessSide variable is required; its value
		/// crosses as the enum's underlying integer, and any value written back replaces it.
		/// </summary>
		[DispId(1610809500)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GenerateScript([In][Out] ref EProcessSide Side);
		/// <summary>
		/// Property DispIds descend by one from the increment-and-seed pair at the top down to the
		/// source connection string at the end, one DispId per property.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027082)]
		void set_IncludeGroups([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027082)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_IncludeGroups();
		/// <summary>
		/// This Include flag is a separate property from CompareIncrementAndSeed, with its own
		/// DispId and its own pair of vtable slots.
		/// </summary>
		[SpecialName]
		[DispId(1745027081)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_IncludeIncrementAndSeed([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027081)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_IncludeIncrementAndSeed();
		/// <summary>
		/// Each Include option is its own accessor pair; setting one does not touch the others on
		/// the managed side.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027080)]
		void set_IncludeIndexes([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027080)]
		bool get_IncludeIndexes();
		[SpecialName]
		[DispId(1745027079)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_IncludeKeys([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027079)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_IncludeKeys();
		/// <summary>
		/// As with every setter here, the flag is passed by ref, so a local bool is needed even to
		/// set a constant value.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027078)]
		void set_IncludeProcedures([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027078)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_IncludeProcedures();
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		void set_IncludeTables([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027077)]
		bool get_IncludeTables();
		/// <summary>
		/// The setter precedes the getter here too; moving either breaks vtable binding for every
		/// member after it.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		void set_IncludeUsers([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1745027076)]
		bool get_IncludeUsers();
		[SpecialName]
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_IncludeViews([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_IncludeViews();
		/// <summary>
		/// MatchColumns is read and written like the other flags, as VARIANT_BOOL where true is -1.
		/// </summary>
		[SpecialName]
		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_MatchColumns([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_MatchColumns();
		/// <summary>
		/// SkipAutoIncrementColumns follows the same by-ref VARIANT_BOOL setter pattern as the
		/// other options.
		/// </summary>
		[SpecialName]
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_SkipAutoIncrementColumns([MarshalAs(UnmanagedType.VariantBool), In][Out] ref bool p0);
		[SpecialName]
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool get_SkipAutoIncrementColumns();
		/// <summary>
		/// The source connection string pair ends the interface and holds the lowest property
		/// DispId; its getter returns a BSTR that may arrive as null.
		/// </summary>
		[SpecialName]
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_SourceDatabaseConnectionString([MarshalAs(UnmanagedType.BStr), In][Out] ref string p0);
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string get_SourceDatabaseConnectionString();
	}
}
