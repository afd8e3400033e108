/*
 * Declares .NET bindings to a COM type library: a dispatch interface of boolean and string
 * settings plus one boolean-returning call, a creatable class with one call and an error event,
 * and a tree of record structs and enums. TDatabaseCompareStruct is the root of that tree. Its
 * safe arrays hold per-object compare records, and those nest further arrays down to sub-columns,
 * parameters and permissions. Most records carry an EAction value. Field order, marshaling
 * attributes and GUIDs fix the binary contract with the native side, so none of them can be
 * changed on the managed side alone.
 */
namespace CompareLib1
{
    /// <summary>
    /// Imported COM interface with no managed implementation; every member is resolved by the
    /// runtime through COM using its DispId. Each setting appears as a set_/get_ method pair
    /// sharing one DispId, which is how a dispatch property's put and get are paired. No C#
    /// property is declared, so callers invoke these as plain methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("9085B621-9536-4957-B413-0160040A35AA"), System.Runtime.InteropServices.TypeLibType((short)(4304))]
    public interface _CCAccess
    {
        /// <summary>
        /// Setter for a VARIANT_BOOL setting: true is sent as -1 and false as 0. The argument is a
        /// ref parameter marked In and Out, so a caller must pass an assignable local variable
        /// rather than a literal, for example bool v = true; obj.set_MatchColumns(ref v).
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_MatchColumns([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        /// <summary>
        /// Shares DispId 1745027103 with set_MatchColumns above, so both address the same dispatch
        /// property; the VARIANT_BOOL result is converted back to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_MatchColumns();
        /// <summary>
        /// Same put/get pattern as the previous pair: a ref VARIANT_BOOL setter and a getter on one
        /// shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_CompareIncrementAndSeed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_CompareIncrementAndSeed();
        /// <summary>
        /// Boolean setting written through a ref parameter; its getter below reuses DispId
        /// 1745027101.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_DropOppositeObjects([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_DropOppositeObjects();
        /// <summary>
        /// Boolean setting on DispId 1745027100, using the same ref-parameter convention as the
        /// other setters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_SkipAutoIncrementColumns([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_SkipAutoIncrementColumns();
        /// <summary>
        /// The Include* pairs that start here run in descending DispIds from 1745027099 to
        /// 1745027093. Each is a boolean put/get pair following the same convention.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeTables([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeTables();
        /// <summary>
        /// Boolean setting on DispId 1745027098; read back with get_IncludeIndexes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeIndexes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeIndexes();
        /// <summary>
        /// Boolean setting on DispId 1745027097; read back with get_IncludeKeys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeKeys([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeKeys();
        /// <summary>
        /// Boolean setting on DispId 1745027096; read back with get_IncludeProcedures.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027096)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeProcedures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027096)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeProcedures();
        /// <summary>
        /// Boolean setting on DispId 1745027095; read back with get_IncludeViews.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027095)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeViews([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027095)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeViews();
        /// <summary>
        /// Boolean setting on DispId 1745027094; read back with get_IncludeUsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027094)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeUsers([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027094)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeUsers();
        /// <summary>
        /// Boolean setting on DispId 1745027093; read back with get_IncludeGroups.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027093)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeGroups([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027093)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeGroups();
        /// <summary>
        /// First of the two string settings. The value is marshaled as a BSTR and passed by ref, so
        /// the caller must supply a string variable rather than a literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027092)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_SourceDatabaseConnectionString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Returns the BSTR held under DispId 1745027092, converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027092)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_SourceDatabaseConnectionString();
        /// <summary>
        /// Second BSTR setting, on DispId 1745027091. The member name is spelled exactly as the COM
        /// side exposes it, and a call binds by that name and DispId, so it must stay unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027091)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_DestinationDatabaseConnnectionString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        [System.Runtime.InteropServices.DispId(1745027091)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DestinationDatabaseConnnectionString();
        /// <summary>
        /// Boolean setting on DispId 1745027090, the lowest of the property DispIds in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027090)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IncludeIncrementAndSeed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool p0);
        [System.Runtime.InteropServices.DispId(1745027090)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool get_IncludeIncrementAndSeed();
        /// <summary>
        /// The only member of the interface that is not part of a put/get pair. It takes no
        /// arguments and returns a VARIANT_BOOL converted to bool. Nothing in these declarations
        /// links it to the settings above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809377)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool CompareDatabases();
    }
    /// <summary>
    /// Creatable COM class bound by its GUID. It implements the interfaces _CScriptRunner and
    /// CScriptRunner along with an event interface. The ComSourceInterfaces string names
    /// __CScriptRunner as the outgoing event source, and the trailing null characters end that name
    /// list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("1EA510D4-9A54-4178-8CAD-CDA366BE21E5"), System.Runtime.InteropServices.TypeLibType((short)(2)), System.Runtime.InteropServices.ClassInterface((System.Int16)(0)), System.Runtime.InteropServices.ComSourceInterfaces("CompareLib1.__CScriptRunner\0\0")]
    public class CScriptRunnerClass : CompareLib1._CScriptRunner, CompareLib1.CScriptRunner, CompareLib1.__CScriptRunner_Event
    {
        /// <summary>
        /// Adding a handler here subscribes to the OnError callback of the __CScriptRunner source
        /// interface. The runtime supplies the add and remove logic, which is why the event is
        /// declared extern.
        /// </summary>
        public virtual extern event __CScriptRunner_OnErrorEventHandler OnError;
        /// <summary>
        /// Extern virtual method with a runtime-supplied body. The call goes to DispId 1610809348
        /// on the COM object and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809348)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool RunScript();
    }
    /// <summary>
    /// Record for one group entry inside TUserStruct.Groups. Like every struct here it uses
    /// sequential layout with 4-byte packing, so field order is the native layout. The GUID ties it
    /// to its record definition in the type library, which VT_RECORD safe arrays need in order to
    /// marshal elements.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("8B64BD82-FE63-4F1D-9A5B-8100E99C912D")]
    public struct TUserGroupStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string GroupName;
        /// <summary>
        /// EAction is an int-based enum, so marshaling it as I4 matches its 4-byte size. The values
        /// run from 0 (EIdentical) to 3 (EDoesntExistOnDestination).
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
    }
    /// <summary>
    /// One column of a key, pairing ColumnName with RelatedColumn; elements of TKeyStruct.Columns.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("C0305960-15A0-4481-BD80-FA6E13503AB9")]
    public struct TKeySubColumnStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ColumnName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string RelatedColumn;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
    }
    /// <summary>
    /// Procedure definition: a safe array of TParameters records plus the command text as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("737EBB8D-1A7C-4BC9-849B-8A5D1C773215")]
    public struct TProcedureStruct
    {
        /// <summary>
        /// A SAFEARRAY of VT_RECORD elements whose record type is TParameters. In managed code it
        /// is typed only as System.Array, so elements must be cast to TParameters when read.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TParameters))]
        public System.Array Parameters;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string CommandText;
    }
    /// <summary>
    /// Column properties copied side by side for source and destination in TColumnCompareStruct.
    /// With 4-byte packing in a 32-bit process, the native offsets are: ColumnType 0, Description
    /// 4, NumericScale 8, Precision 9, AutoIncrement 10, Increment 12, Seed 16, DefinedSize 20,
    /// Required 24, AllowZeroLength 26, DefaultValue 28, UnicodeCompression 32. That gives 34
    /// bytes, padded to 36.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("7C3BC289-D369-4ECA-9631-551CD379DB19")]
    public struct TColumnStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short ColumnType;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Description;
        /// <summary>
        /// NumericScale and Precision are single unsigned bytes (U1), so they hold only 0 to 255
        /// and sit next to each other without padding.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte NumericScale;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte Precision;
        /// <summary>
        /// AutoIncrement, Required, AllowZeroLength and UnicodeCompression are 16-bit I2 fields
        /// rather than bool. A caller therefore reads the raw numbers the native side stores.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short AutoIncrement;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int Increment;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int Seed;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int DefinedSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Required;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short AllowZeroLength;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string DefaultValue;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short UnicodeCompression;
    }
    /// <summary>
    /// User details held in TUserCompareStruct: safe arrays of group memberships (TUserGroupStruct)
    /// and permissions (TPermissionStruct).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("377B973B-2519-4A14-A473-0C65EFE8F5A9")]
    public struct TUserStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TUserGroupStruct))]
        public System.Array Groups;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TPermissionStruct))]
        public System.Array Permissions;
    }
    /// <summary>
    /// The mirror of TUserStruct for groups: member users as TGroupUserStruct records and
    /// permissions as TPermissionStruct records.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("DA7EC7D0-4809-43BA-93FD-DAC89705562B")]
    public struct TGroupStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TGroupUserStruct))]
        public System.Array Users;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TPermissionStruct))]
        public System.Array Permissions;
    }
    /// <summary>
    /// Compare record for one view, and the first of the Name / Source / Action / Destination /
    /// Script shape shared by the view, procedure, group and user compare records. Both sides are
    /// full TViewStruct copies, and Action states how they relate.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("99C4F315-0726-40DD-B0B7-AEB383D10D0E")]
    public struct TViewCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ViewName;
        /// <summary>
        /// UnmanagedType.Struct on a struct-typed field embeds the TViewStruct inline in this
        /// record instead of pointing to it.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TViewStruct SourceView;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TViewStruct DestinationView;
        /// <summary>
        /// Script is a 16-bit integer, not bool. The same field appears in TTableStruct and in the
        /// procedure, group and user compare records.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Script;
    }
    /// <summary>
    /// Compare record for one stored procedure. Each side embeds a TProcedureStruct, which in turn
    /// carries its own parameter safe array.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("B967A7BD-A4C9-4DF3-A828-3BD3B78B5D25")]
    public struct TProcedureCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ProcedureName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TProcedureStruct SourceProcedure;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TProcedureStruct DestinationProcedure;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Script;
    }
    /// <summary>
    /// Compare record for one group; each side embeds a TGroupStruct with its users and permissions
    /// arrays.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("8F366B87-D46F-41B8-A5F1-CE6AEDE92080")]
    public struct TGroupCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string GroupName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TGroupStruct SourceGroup;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TGroupStruct DestinationGroup;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Script;
    }
    /// <summary>
    /// A pair of BSTR text fields; no other declaration here refers to this record.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("2A122350-E458-46DF-895F-9A0AA1504145")]
    public struct TScript
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string JetSql;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string JetPropertyString;
    }
    /// <summary>
    /// One member user of a group, with its own EAction; elements of TGroupStruct.Users.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("2A51E67F-925B-4E76-A38B-E7C92E44B1C2")]
    public struct TGroupUserStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string UserName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
    }
    /// <summary>
    /// View definition holding only its command text as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("0B35013F-E704-4036-9D19-BF038097AB10")]
    public struct TViewStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string CommandText;
    }
    /// <summary>
    /// Per-table entry in TDatabaseCompareStruct.Tables. Unlike the other compare records it has no
    /// source/destination copy of its own. The table-level Action sits beside safe arrays of
    /// column, key and index compare records, each of which carries its own Action.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("9F3D75A8-0C5C-47EA-B23B-3F23B95531E7")]
    public struct TTableStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string TableName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        /// <summary>
        /// SAFEARRAY of TColumnCompareStruct records; Keys and Indexes below follow the same
        /// pattern with their own compare record types.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TColumnCompareStruct))]
        public System.Array Columns;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TKeyCompareStruct))]
        public System.Array Keys;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TIndexCompareStruct))]
        public System.Array Indexes;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Script;
    }
    /// <summary>
    /// Root of the result tree, with one VT_RECORD safe array per object kind: tables, views,
    /// procedures, users and groups. Each array's declared element type has to match the native
    /// record, or marshaling fails.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("5C372A63-E35C-4600-9735-931DC53A80C3")]
    public struct TDatabaseCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TTableStruct))]
        public System.Array Tables;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TViewCompareStruct))]
        public System.Array Views;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TProcedureCompareStruct))]
        public System.Array Procedures;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TUserCompareStruct))]
        public System.Array Users;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TGroupCompareStruct))]
        public System.Array Groups;
    }
    /// <summary>
    /// Key definition: sub-column array, related table name and three 16-bit fields whose codes are
    /// passed through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("DE5D3323-DA0E-4124-9461-830AAC3B3BBF")]
    public struct TKeyStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TKeySubColumnStruct))]
        public System.Array Columns;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string RelatedTable;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short KeyType;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short UpdateRule;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short DeleteRule;
    }
    /// <summary>
    /// One column of an index with a 16-bit SortOrder value and its own EAction; elements of
    /// TIndexStruct.Columns.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("320A2D8E-8361-4B89-B74F-B5CD716953F2")]
    public struct TIndexSubColumnStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ColumnName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short SortOrder;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
    }
    /// <summary>
    /// Index definition: a sub-column array followed by three 16-bit fields, Unique, PrimaryKey and
    /// IndexNulls.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("DD9021C7-7FCB-4B62-A20C-EA9B5B023CA0")]
    public struct TIndexStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CompareLib1.TIndexSubColumnStruct))]
        public System.Array Columns;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Unique;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short PrimaryKey;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short IndexNulls;
    }
    /// <summary>
    /// One permission entry used by both TUserStruct and TGroupStruct. ObjectType is a 16-bit field
    /// and ObjectIndex and Permission are 32-bit integers, all stored as the raw numbers the native
    /// side provides.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("69B99C11-546A-4C51-96E0-CABF6C01194B")]
    public struct TPermissionStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ObjectName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short ObjectType;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int ObjectIndex;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int Permission;
    }
    /// <summary>
    /// Compare record for one user; each side embeds a TUserStruct inline.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("2972FEBC-1AED-4DA9-BBB4-931CF67E8193")]
    public struct TUserCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string UserName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TUserStruct SourceUser;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TUserStruct DestinationUser;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short Script;
    }
    /// <summary>
    /// Compare record for one column. It has no Script field, unlike the view, procedure, group and
    /// user compare records.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("53FB0D39-724C-4C3D-849E-F5515578C159")]
    public struct TColumnCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ColumnName;
        /// <summary>
        /// A second name field kept alongside ColumnName, so a column record carries two names
        /// rather than one.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string MatchColumnName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TColumnStruct SourceColumn;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TColumnStruct DestinationColumn;
    }
    /// <summary>
    /// Compare record for one key; each side embeds a TKeyStruct, including that key's sub-column
    /// array.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("0EF87DB7-9B40-471D-A0D6-3A4B0C7205B1")]
    public struct TKeyCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string KeyName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TKeyStruct SourceKey;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TKeyStruct DestinationKey;
    }
    /// <summary>
    /// Compare record for one index; each side embeds a TIndexStruct with its sub-column array.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("225E103B-E9B5-4DF6-AB48-D930A0B86895")]
    public struct TIndexCompareStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string IndexName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TIndexStruct SourceIndex;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public CompareLib1.TIndexStruct DestinationIndex;
    }
    /// <summary>
    /// One procedure parameter: name, 16-bit type code, 32-bit size and an EAction for that
    /// parameter.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4), System.Runtime.InteropServices.Guid("B0BB897A-FC36-433E-9FEC-DD769EC8C0CF")]
    public struct TParameters
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ParameterName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
        public short ParameterType;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public int ParameterSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        public CompareLib1.EAction Action;
    }
    /// <summary>
    /// Two-value enum, 0 and 1; no declaration here takes it as a field or parameter type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("70BF772E-E605-4B98-A8D1-C95A077D9FB9")]
    public enum EProcessSide
    {
        ESource = 0,
        EDestination = 1
    }
    /// <summary>
    /// Result codes stored as I4 in every Action field. New values must keep these numbers, because
    /// the native side exchanges the integers, not the names.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8C89D482-66C9-49EC-BB44-089BB79DBB56")]
    public enum EAction
    {
        EIdentical = 0,
        EDifferent = 1,
        EDoesntExistOnSource = 2,
        EDoesntExistOnDestination = 3
    }
    /// <summary>
    /// Eight codes numbered 0 through 7; no field here is declared with this enum type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F778CB8C-F805-4384-82E7-32186DB2C8D4")]
    public enum EAccessObjects
    {
        ETable = 0,
        EColumn = 1,
        EIndex = 2,
        EKey = 3,
        EProcedure = 4,
        EView = 5,
        EUser = 6,
        EGroup = 7
    }
}
