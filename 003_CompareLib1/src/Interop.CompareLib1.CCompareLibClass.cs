/*
 * Declares the managed side of a COM class so .NET code can create the component and call it.
 * Every method here is extern with InternalCall and the Runtime code type, so the CLR forwards
 * each call across the COM boundary and no managed body runs. The members fall into a few groups:
 * settings exposed as get_/set_ pairs that share a DispId, a parameterless comparison call, and
 * indexed queries. Those queries take table, view, procedure, user or group positions by reference
 * and return names, EAction values and Source or Destination details. The group ends with a script
 * generator that takes an EProcessSide. All state, such as connection strings and include flags,
 * lives inside the COM object rather than in managed fields, and two events carry notifications
 * raised by that object.
 */
namespace CompareLib1
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDispatchable marks the type as reachable through IDispatch. ClassInterfaceType.None means
    /// the runtime builds no class interface, so callers reach members through _CCompareLib,
    /// CCompareLib and __CCompareLib_Event. ComImport with the Guid makes new create the object
    /// through COM from that class identifier. ComSourceInterfaces names the event interface whose
    /// events surface as the two .NET events below. Its string lists interface names, each ended by
    /// a null character, with an extra null closing the list.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("2C870FA1-8BDD-4BCD-9428-F165BE699142")]
    [ComSourceInterfaces("CompareLib1.__CCompareLib\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CCompareLibClass : _CCompareLib, CCompareLib, __CCompareLib_Event
    {
        /// <summary>
        /// The runtime implements add and remove for this extern event by hooking the handler to
        /// the COM object's event source named in ComSourceInterfaces. The delegate type
        /// __CCompareLib_ComparingEventHandler fixes the handler's signature.
        /// </summary>
        public virtual extern event __CCompareLib_ComparingEventHandler Comparing;
        /// <summary>
        /// This event is raised through the same source interface as Comparing. Attach the handler
        /// before starting work whose failures must be seen, because a handler added later does not
        /// receive events that were already raised.
        /// </summary>
        public virtual extern event __CCompareLib_ErrorOccuredEventHandler ErrorOccured;
        
        /// <summary>
        /// The method takes no arguments, so any input it works from must already be held inside
        /// the COM object, for example values passed earlier through the set_ members below. The
        /// bool result is produced by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        public virtual extern bool CompareDatabases();
        
        /// <summary>
        /// This is the property setter for CompareIncrementAndSeed. It shares its DispId with
        /// get_CompareIncrementAndSeed, which is how a COM put/get pair of one property is marked.
        /// Because the bool is passed by reference with In and Out, the marshaler copies it in and
        /// writes whatever the server leaves back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027085)]
        public virtual extern void set_CompareIncrementAndSeed([In, Out] ref bool p0);

        /// <summary>
        /// This is the getter half of the pair above. The value lives only in the COM object, so
        /// there is no managed field to read instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027085)]
        public virtual extern bool get_CompareIncrementAndSeed();

        /// <summary>
        /// Returns a 32-bit table count with no argument. It pairs with the TableIndex taken by the
        /// table queries that follow, though nothing here says whether positions start at 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern int GetTableCount();
        
        /// <summary>
        /// TableIndex is a ref int marked In and Out, so a variable is required rather than a
        /// literal. For example, with int t = 2, GetTableName(ref t) sends 2 and copies the
        /// server's value back into t on return. The marshaler turns the returned BSTR into a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableName([In, Out] ref int TableIndex);
        
        /// <summary>
        /// The EAction result is the 32-bit value from COM cast to the enum with no range check. It
        /// can therefore hold a number that has no named member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern EAction GetTableAction([In, Out] ref int TableIndex);
        
        /// <summary>
        /// Reads a per-table bool for the table at TableIndex. Its setter counterpart by name is
        /// SetTableScript directly below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern bool GetTableScript([In, Out] ref int TableIndex);
        
        /// <summary>
        /// Both the index and the new bool go by reference. The return is a VARIANT, which
        /// UnmanagedType.Struct on an object return maps to object. Unlike SetViewScript,
        /// SetProcedureScript, SetUserScript and SetGroupScript, this method returns a value, and
        /// callers may discard it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetTableScript([In, Out] ref int TableIndex, [In, Out] ref bool Value);
        
        /// <summary>
        /// Returns the column count for the table at TableIndex. That count pairs with the
        /// ColumnIndex taken by the GetTableColumn queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809366)]
        public virtual extern int GetTableColumnCount([In, Out] ref int TableIndex);
        
        /// <summary>
        /// The column is picked by the TableIndex and ColumnIndex pair, and both arguments may be
        /// rewritten by the call. The BSTR result is copied into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnName([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Takes the same index pair as GetTableColumnName and returns another string for that
        /// column. When the server returns a null BSTR, the marshaler yields null, not an empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809368)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnMatchColumnName([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the EAction of one column, chosen by table and column index. The table itself
        /// reports a separate EAction through GetTableAction, so a table and each of its columns
        /// carry their own value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809369)]
        public virtual extern EAction GetTableColumnAction([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// From here the column queries run in two blocks of the same twelve properties, first with
        /// Source in the name and then with Destination, all taking the same index pair. This one
        /// returns the source type as a raw 16-bit number with no enum applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        public virtual extern short GetTableColumnSourceColumnType([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the source column's description as a managed string copied from the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnSourceColumnDescription([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The scale comes back as an unsigned byte, so it always lies between 0 and 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern byte GetTableColumnSourceColumnNumericScale([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Precision is likewise a byte from 0 to 255, read for the same table and column pair as
        /// the scale above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809373)]
        public virtual extern byte GetTableColumnSourceColumnPrecision([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// bool uses the default COM marshaling for dispatch methods, VARIANT_BOOL, so any nonzero
        /// value from the server arrives as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809374)]
        public virtual extern bool GetTableColumnSourceColumnAutoIncrement([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This query shares its arguments with GetTableColumnSourceColumnSeed, so one pair of
        /// index variables can serve both calls. Each call may rewrite those variables through the
        /// ref, so reset them if the server changes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809375)]
        public virtual extern bool GetTableColumnSourceColumnIncrement([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The seed is a signed 32-bit int, so only values from -2147483648 to 2147483647 can reach
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809376)]
        public virtual extern int GetTableColumnSourceColumnSeed([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The defined size is returned directly as an int, not wrapped in a VARIANT, so no
        /// conversion is needed before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809377)]
        public virtual extern int GetTableColumnSourceColumnDefinedSize([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns a bool for the source column at the index pair, converted from VARIANT_BOOL like
        /// the other flag queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809378)]
        public virtual extern bool GetTableColumnSourceColumnRequired([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This is another source-column flag, returned the same way and selected by the same
        /// TableIndex and ColumnIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809379)]
        public virtual extern bool GetTableColumnSourceColumnAllowZeroLength([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The default value arrives as a BSTR, not a VARIANT, so whatever form it had in the COM
        /// object reaches the caller as text. A null BSTR becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809380)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnSourceColumnDefaultValue([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This is the last property of the source block. The destination block below mirrors it
        /// one for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809381)]
        public virtual extern bool GetTableColumnSourceColumnUnicodeCompression([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This is the destination counterpart of GetTableColumnSourceColumnType and takes the same
        /// arguments. Comparing the two raw numbers for one index pair shows whether the two sides
        /// report the same type value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809382)]
        public virtual extern short GetTableColumnDestinationColumnType([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the destination description as a managed string, or null for a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnDestinationColumnDescription([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The destination scale is a byte from 0 to 255, matching the type of the source scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809384)]
        public virtual extern byte GetTableColumnDestinationColumnNumericScale([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The destination precision is a byte, so it can be compared directly with
        /// GetTableColumnSourceColumnPrecision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809385)]
        public virtual extern byte GetTableColumnDestinationColumnPrecision([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the destination flag as a bool converted from VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809386)]
        public virtual extern bool GetTableColumnDestinationColumnAutoIncrement([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns a bool, with the same arguments and return type as the source increment query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809387)]
        public virtual extern bool GetTableColumnDestinationColumnIncrement([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The destination seed is an int, so it can be compared directly with the source seed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809388)]
        public virtual extern int GetTableColumnDestinationColumnSeed([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the destination defined size as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809389)]
        public virtual extern int GetTableColumnDestinationColumnDefinedSize([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns a destination flag, selected by the same TableIndex and ColumnIndex pair as the
        /// source block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809390)]
        public virtual extern bool GetTableColumnDestinationColumnRequired([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns a destination bool for the same index pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809391)]
        public virtual extern bool GetTableColumnDestinationColumnAllowZeroLength([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The destination default value also comes back as text through a BSTR, so the two sides
        /// can be compared as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableColumnDestinationColumnDefaultValue([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This ends the destination column block. Both blocks return the same types in the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809393)]
        public virtual extern bool GetTableColumnDestinationColumnUnicodeCompression([In, Out] ref int TableIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the number of keys for the table at TableIndex. The KeyIndex taken by the
        /// following queries goes by reference exactly as TableIndex does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809394)]
        public virtual extern int GetTableKeyCount([In, Out] ref int TableIndex);
        
        /// <summary>
        /// The key is chosen by the table and key positions, and the name is copied from a BSTR
        /// into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809395)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeyName([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The EAction for one key is cast from the COM value without validation, like every other
        /// EAction result here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809396)]
        public virtual extern EAction GetTableKeyAction([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The key queries repeat the Source and Destination split. They give a related table name
        /// here, then key type, update rule and delete rule as raw 16-bit numbers, then a column
        /// count and per-column queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809397)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeySourceKeyRelatedTable([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The key type is a short with no enum applied, so callers compare raw numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809398)]
        public virtual extern short GetTableKeySourceKeyKeyType([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The update rule is a 16-bit raw value for the source key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809399)]
        public virtual extern short GetTableKeySourceKeyUpdateRule([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The delete rule is a 16-bit raw value, returned the same way as the update rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809400)]
        public virtual extern short GetTableKeySourceKeyDeleteRule([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// Returns the column count for the source key. The per-column key queries below take their
        /// ColumnIndex as ref object, not ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809401)]
        public virtual extern int GetTableKeySourceKeyColumnCount([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals ColumnIndex as a VARIANT, so the
        /// caller boxes the position. For example, with object c = 0, the boxed int goes over as a
        /// 4-byte integer VARIANT. After the call c holds whatever VARIANT the server wrote back,
        /// which need not still be an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809402)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeySourceKeyColumnName([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// Takes the same three arguments as GetTableKeySourceKeyColumnName, including the VARIANT
        /// column index. Check or reset c before reusing it after either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809403)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeySourceKeyColumnRelatedColumn([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// This is the EAction for one key column. Its ColumnIndex is the boxed VARIANT described
        /// above, while TableIndex and KeyIndex stay plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809404)]
        public virtual extern EAction GetTableKeySourceKeyColumnAction([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// This starts the destination key block, which mirrors the source key queries and takes
        /// the same table and key positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809405)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeyDestinationKeyRelatedTable([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The destination key type is a raw 16-bit number, comparable with
        /// GetTableKeySourceKeyKeyType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809406)]
        public virtual extern short GetTableKeyDestinationKeyKeyType([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The destination update rule is a short, returned in the same form as the source rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809407)]
        public virtual extern short GetTableKeyDestinationKeyUpdateRule([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The destination delete rule is a short with no enum applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809408)]
        public virtual extern short GetTableKeyDestinationKeyDeleteRule([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// This count pairs with the boxed column index taken by the three destination key column
        /// queries that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809409)]
        public virtual extern int GetTableKeyDestinationKeyColumnCount([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex);
        
        /// <summary>
        /// The column index is again a ref object marshaled as a VARIANT, so a boxed value is
        /// required and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809410)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeyDestinationKeyColumnName([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// Returns the destination related-column name for the key column chosen by the three
        /// positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809411)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableKeyDestinationKeyColumnRelatedColumn([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// This is the EAction for a destination key column and ends the key queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809412)]
        public virtual extern EAction GetTableKeyDestinationKeyColumnAction([In, Out] ref int TableIndex, [In, Out] ref int KeyIndex, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ColumnIndex);
        
        /// <summary>
        /// Returns the number of indexes for the table at TableIndex. IndexIndex in the queries
        /// below counts within that table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809413)]
        public virtual extern int GetTableIndexCount([In, Out] ref int TableIndex);
        
        /// <summary>
        /// IndexIndex is the position of an index inside the table at TableIndex. Both arguments
        /// are required, and both may be rewritten by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809414)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableIndexName([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns the EAction of a whole table index, separate from the per-column actions further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809415)]
        public virtual extern EAction GetTableIndexAction([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns a source index flag as a bool converted from VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809416)]
        public virtual extern bool GetTableIndexSourceIndexUnique([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns another source index flag, for the same table and index pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809417)]
        public virtual extern bool GetTableIndexSourceIndexPrimaryKey([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// The result is a raw 16-bit number, with no enum applied, for the source index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809418)]
        public virtual extern short GetTableIndexSourceIndexIndexNulls([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns the column count of the source index. It pairs with the ColumnIndex of the
        /// three-argument queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809419)]
        public virtual extern int GetTableIndexSourceIndexColumnCount([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// The index column queries take three ref int arguments: table, index and column. All are
        /// plain ints here, unlike the key column queries, which take a VARIANT column index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809420)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableIndexSourceIndexColumnName([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The sort order comes back as a raw short for one column of the source index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809421)]
        public virtual extern short GetTableIndexSourceIndexColumnSortOrder([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the EAction for one source index column, selected by three positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809422)]
        public virtual extern EAction GetTableIndexSourceIndexColumnAction([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This starts the destination index block, which mirrors the source index queries above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809423)]
        public virtual extern bool GetTableIndexDestinationIndexUnique([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns a destination index flag as a bool for the same table and index pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809424)]
        public virtual extern bool GetTableIndexDestinationIndexPrimaryKey([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// The destination result is a raw 16-bit number, comparable with the source value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809425)]
        public virtual extern short GetTableIndexDestinationIndexIndexNulls([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Returns the column count of the destination index, for use with the three-argument
        /// queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809426)]
        public virtual extern int GetTableIndexDestinationIndexColumnCount([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex);
        
        /// <summary>
        /// Takes three ref int positions and returns a managed string copied from the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809427)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableIndexDestinationIndexColumnName([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// The destination sort order is a raw short, comparable with
        /// GetTableIndexSourceIndexColumnSortOrder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809428)]
        public virtual extern short GetTableIndexDestinationIndexColumnSortOrder([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// This EAction ends the table queries and is cast from the COM value without a range
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809429)]
        public virtual extern EAction GetTableIndexDestinationIndexColumnAction([In, Out] ref int TableIndex, [In, Out] ref int IndexIndex, [In, Out] ref int ColumnIndex);
        
        /// <summary>
        /// Returns the view count. It pairs with the ViewIndex taken by the view queries that
        /// follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809430)]
        public virtual extern int GetViewCount();
        
        /// <summary>
        /// ViewIndex goes by reference with In and Out, so pass a variable. The name is copied from
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809431)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetViewName([In, Out] ref int ViewIndex);
        
        /// <summary>
        /// Returns the EAction for the view at ViewIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809432)]
        public virtual extern EAction GetViewAction([In, Out] ref int ViewIndex);
        
        /// <summary>
        /// Returns the per-view bool. Its setter counterpart by name is SetViewScript.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809433)]
        public virtual extern bool GetViewScript([In, Out] ref int ViewIndex);
        
        /// <summary>
        /// Takes the index and the new bool by reference and returns nothing, so there is no result
        /// to check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809434)]
        public virtual extern void SetViewScript([In, Out] ref int ViewIndex, [In, Out] ref bool Value);
        
        /// <summary>
        /// The source command text arrives as a BSTR and can be long. The marshaler copies it into
        /// one managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809435)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetViewSourceViewCommandText([In, Out] ref int ViewIndex);
        
        /// <summary>
        /// The destination command text comes back the same way and can be compared with the source
        /// text as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809436)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetViewDestinationViewCommandText([In, Out] ref int ViewIndex);
        
        /// <summary>
        /// Returns the procedure count. It pairs with the ProcedureIndex taken by the procedure
        /// queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809437)]
        public virtual extern int GetProcedureCount();
        
        /// <summary>
        /// Returns the procedure name as a managed string. ProcedureIndex may be rewritten by the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809438)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcedureName([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// Returns the EAction for the procedure at ProcedureIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809439)]
        public virtual extern EAction GetProcedureAction([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// Returns the per-procedure bool, paired by name with SetProcedureScript.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809440)]
        public virtual extern bool GetProcedureScript([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// Returns nothing and takes both arguments by reference, like SetViewScript.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809441)]
        public virtual extern void SetProcedureScript([In, Out] ref int ProcedureIndex, [In, Out] ref bool Value);
        
        /// <summary>
        /// The source procedure command text is copied from a BSTR, and a null BSTR gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809442)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcedureSourceProcedureCommandText([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// Returns the source parameter count. It pairs with the ParameterIndex taken by the
        /// following queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809443)]
        public virtual extern int GetProcedureSourceProcedureParameterCount([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// The parameter is chosen by ProcedureIndex and ParameterIndex, both passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809444)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcedureSourceProcedureParameterName([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// The parameter type is a raw 16-bit number with no enum applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809445)]
        public virtual extern short GetProcedureSourceProcedureParameterType([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// The parameter size is a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809446)]
        public virtual extern int GetProcedureSourceProcedureParameterSize([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// Returns the EAction for one source parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809447)]
        public virtual extern EAction GetProcedureSourceProcedureParameterAction([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// This starts the destination procedure queries, which take the same positions as the
        /// source ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809448)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcedureDestinationProcedureCommandText([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// The destination parameter count may differ from the source count, so loop over each side
        /// with its own count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809449)]
        public virtual extern int GetProcedureDestinationProcedureParameterCount([In, Out] ref int ProcedureIndex);
        
        /// <summary>
        /// Returns the destination parameter name for the procedure and parameter pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809450)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcedureDestinationProcedureParameterName([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// The destination parameter type is a raw short, comparable with the source type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809451)]
        public virtual extern short GetProcedureDestinationProcedureParameterType([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// The destination parameter size is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809452)]
        public virtual extern int GetProcedureDestinationProcedureParameterSize([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// This EAction ends the procedure queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809453)]
        public virtual extern EAction GetProcedureDestinationProcedureParameterAction([In, Out] ref int ProcedureIndex, [In, Out] ref int ParameterIndex);
        
        /// <summary>
        /// Returns the user count. It pairs with the UserIndex taken by the user queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809454)]
        public virtual extern int GetUserCount();
        
        /// <summary>
        /// UserIndex goes by reference, and the BSTR result becomes a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809455)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserName([In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the EAction for the user at UserIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809456)]
        public virtual extern EAction GetUserAction([In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the per-user bool, paired by name with SetUserScript.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809457)]
        public virtual extern bool GetUserScript([In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns nothing and takes the index and flag by reference, as the other void Set script
        /// methods do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809458)]
        public virtual extern void SetUserScript([In, Out] ref int UserIndex, [In, Out] ref bool Value);
        
        /// <summary>
        /// Returns the source group count for one user. It pairs with GroupIndex in the next two
        /// queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809459)]
        public virtual extern int GetUserSourceUserGroupCount([In, Out] ref int UserIndex);
        
        /// <summary>
        /// The group is chosen within the user at UserIndex, and both positions may be rewritten by
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809460)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserSourceUserGroupName([In, Out] ref int UserIndex, [In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the EAction for one group entry of a source user.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809461)]
        public virtual extern EAction GetUserSourceUserGroupAction([In, Out] ref int UserIndex, [In, Out] ref int GroupIndex);
        
        /// <summary>
        /// The permission count comes back as a VARIANT mapped to object, not as an int, so convert
        /// it, for example with Convert.ToInt32, before using it as a loop bound. A VARIANT holding
        /// a 16-bit integer unboxes to short, and a direct (int) cast of a boxed short throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809462)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserSourceUserPermissionCount([In, Out] ref int UserIndex);
        
        /// <summary>
        /// PermissionIndex is a plain ref int, even though the count above is an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809463)]
        public virtual extern EAction GetUserSourceUserPermissionAction([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the object name for one source user permission as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809464)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserSourceUserPermissionObjectName([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// The object type is a raw 16-bit number with no enum applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809465)]
        public virtual extern short GetUserSourceUserPermissionObjectType([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns a plain int for the permission entry chosen by user and permission positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809466)]
        public virtual extern int GetUserSourceUserPermissionObjectIndex([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the permission value as a 32-bit int, with no flags enum applied, so callers
        /// test raw bits or values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809467)]
        public virtual extern int GetUserSourceUserPermissionPermission([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// This starts the destination user block, which mirrors the source user queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809468)]
        public virtual extern int GetUserDestinationUserGroupCount([In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the destination group name for the user and group pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809469)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserDestinationUserGroupName([In, Out] ref int UserIndex, [In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the EAction for a destination group entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809470)]
        public virtual extern EAction GetUserDestinationUserGroupAction([In, Out] ref int UserIndex, [In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Like the source count, this arrives as a VARIANT object and needs Convert.ToInt32 rather
        /// than a direct (int) cast before it can bound a loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809471)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserDestinationUserPermissionCount([In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the EAction for one destination user permission.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809472)]
        public virtual extern EAction GetUserDestinationUserPermissionAction([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the destination permission object name, or null for a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserDestinationUserPermissionObjectName([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// The destination object type is a raw short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809474)]
        public virtual extern short GetUserDestinationUserPermissionObjectType([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns a plain int, comparable with the source value for the same positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809475)]
        public virtual extern int GetUserDestinationUserPermissionObjectIndex([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the destination permission value as a raw 32-bit int. This ends the user
        /// queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809476)]
        public virtual extern int GetUserDestinationUserPermissionPermission([In, Out] ref int UserIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the group count. It pairs with the GroupIndex taken by the group queries below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809477)]
        public virtual extern int GetGroupCount();
        
        /// <summary>
        /// GroupIndex goes by reference, and the name is copied from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809478)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGroupName([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the EAction for the group at GroupIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809479)]
        public virtual extern EAction GetGroupAction([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the per-group bool, paired by name with SetGroupScript.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809480)]
        public virtual extern bool GetGroupScript([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns nothing and takes both arguments by reference, matching the view, procedure and
        /// user setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809481)]
        public virtual extern void SetGroupScript([In, Out] ref int GroupIndex, [In, Out] ref bool Value);
        
        /// <summary>
        /// Unlike the user permission counts, this user count is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809482)]
        public virtual extern int GetGroupSourceGroupUserCount([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the name of one user inside a source group, chosen by group and user positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809483)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGroupSourceGroupUserName([In, Out] ref int GroupIndex, [In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the EAction for one user entry of a source group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809484)]
        public virtual extern EAction GetGroupSourceGroupUserAction([In, Out] ref int GroupIndex, [In, Out] ref int UserIndex);
        
        /// <summary>
        /// This group permission count is a plain int, so it can bound a loop directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809485)]
        public virtual extern int GetGroupSourceGroupPermissionCount([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the EAction for one source group permission.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809486)]
        public virtual extern EAction GetGroupSourceGroupPermissionAction([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the object name of a source group permission as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809487)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGroupSourceGroupPermissionObjectName([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// The object type is a raw 16-bit number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809488)]
        public virtual extern short GetGroupSourceGroupPermissionObjectType([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns a plain int for the group permission entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809489)]
        public virtual extern int GetGroupSourceGroupPermissionObjectIndex([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the permission value as a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809490)]
        public virtual extern int GetGroupSourceGroupPermissionPermission([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// This starts the destination group block, which mirrors the source group queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809491)]
        public virtual extern int GetGroupDestinationGroupUserCount([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns a destination group's user name for the group and user pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809492)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGroupDestinationGroupUserName([In, Out] ref int GroupIndex, [In, Out] ref int UserIndex);
        
        /// <summary>
        /// Returns the EAction for a destination group user entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809493)]
        public virtual extern EAction GetGroupDestinationGroupUserAction([In, Out] ref int GroupIndex, [In, Out] ref int UserIndex);
        
        /// <summary>
        /// The destination group permission count is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809494)]
        public virtual extern int GetGroupDestinationGroupPermissionCount([In, Out] ref int GroupIndex);
        
        /// <summary>
        /// Returns the EAction for one destination group permission.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809495)]
        public virtual extern EAction GetGroupDestinationGroupPermissionAction([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the destination permission object name, copied from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809496)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGroupDestinationGroupPermissionObjectName([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// The destination object type is a raw short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809497)]
        public virtual extern short GetGroupDestinationGroupPermissionObjectType([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns a plain int for the destination permission entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809498)]
        public virtual extern int GetGroupDestinationGroupPermissionObjectIndex([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// Returns the destination permission value as a raw int. This ends the group queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809499)]
        public virtual extern int GetGroupDestinationGroupPermissionPermission([In, Out] ref int GroupIndex, [In, Out] ref int PermissionIndex);
        
        /// <summary>
        /// This setter shares its DispId with the getter below. Because the ref is In and Out, the
        /// string is marshaled as a BSTR both ways, and the caller's variable may hold the server's
        /// copy on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027084)]
        public virtual extern void set_DestinationDatabaseConnectionString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Reads the stored destination string back from the COM object. A null BSTR gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DestinationDatabaseConnectionString();

        /// <summary>
        /// This setter and the getter below share one DispId, and the bool goes by reference both
        /// ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027083)]
        public virtual extern void set_DropOppositeObjects([In, Out] ref bool p0);

        /// <summary>
        /// This is the getter half of the DropOppositeObjects pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027083)]
        public virtual extern bool get_DropOppositeObjects();

        /// <summary>
        /// Side is an enum passed by reference, so a variable of type EProcessSide is required. The
        /// returned BSTR becomes the managed script string, or null for a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809500)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateScript([In, Out] ref EProcessSide Side);

        /// <summary>
        /// The Include settings below all follow one pattern: a void setter taking a ref bool and a
        /// bool getter sharing its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027082)]
        public virtual extern void set_IncludeGroups([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeGroups value held in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027082)]
        public virtual extern bool get_IncludeGroups();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeIncrementAndSeed and is separate from
        /// set_CompareIncrementAndSeed, which has its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027081)]
        public virtual extern void set_IncludeIncrementAndSeed([In, Out] ref bool p0);

        /// <summary>
        /// This is the getter half of IncludeIncrementAndSeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027081)]
        public virtual extern bool get_IncludeIncrementAndSeed();

        /// <summary>
        /// The bool goes by reference with In and Out, so pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027080)]
        public virtual extern void set_IncludeIndexes([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeIndexes value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027080)]
        public virtual extern bool get_IncludeIndexes();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeKeys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027079)]
        public virtual extern void set_IncludeKeys([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeKeys value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027079)]
        public virtual extern bool get_IncludeKeys();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeProcedures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027078)]
        public virtual extern void set_IncludeProcedures([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeProcedures value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027078)]
        public virtual extern bool get_IncludeProcedures();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeTables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027077)]
        public virtual extern void set_IncludeTables([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeTables value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027077)]
        public virtual extern bool get_IncludeTables();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeUsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027076)]
        public virtual extern void set_IncludeUsers([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeUsers value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027076)]
        public virtual extern bool get_IncludeUsers();

        /// <summary>
        /// This setter is paired by DispId with get_IncludeViews.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027075)]
        public virtual extern void set_IncludeViews([In, Out] ref bool p0);

        /// <summary>
        /// Reads the IncludeViews value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027075)]
        public virtual extern bool get_IncludeViews();

        /// <summary>
        /// This setter is paired by DispId with get_MatchColumns and takes its bool by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern void set_MatchColumns([In, Out] ref bool p0);

        /// <summary>
        /// Reads the MatchColumns value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern bool get_MatchColumns();

        /// <summary>
        /// This setter is paired by DispId with get_SkipAutoIncrementColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern void set_SkipAutoIncrementColumns([In, Out] ref bool p0);

        /// <summary>
        /// Reads the SkipAutoIncrementColumns value from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern bool get_SkipAutoIncrementColumns();

        /// <summary>
        /// The source string is marshaled as a BSTR in both directions, like the destination
        /// setter, and is paired by DispId with the getter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027072)]
        public virtual extern void set_SourceDatabaseConnectionString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Reads the stored source string back as a managed string. A null BSTR gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourceDatabaseConnectionString();
    }
}
