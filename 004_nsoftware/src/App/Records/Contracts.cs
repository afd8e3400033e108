namespace App.Records
{
	// Types that the engine's interface contracts (RecordsInterfaces.cs) name under their short
	// names only. No class of the library implements or calls those contracts, so they carry no
	// members.

	internal interface wb
	{
	}

	internal interface jj
	{
	}

	internal interface jQ
	{
	}

	internal interface eQ
	{
	}

	internal interface SA
	{
	}

	/// <summary>
	/// Marks the component (Ofxaggregate) that owns a StatementCursor.
	/// </summary>
	internal interface IAggregateComponent
	{
	}
}
