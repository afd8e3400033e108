/*
 * Reads a workbook styles part through SAX callbacks into collections of number formats, fonts,
 * fills, borders and cell formats, and writes them back out as a styleSheet document.
 * OnElementStart records which container is open in a section code and creates a fresh font, fill,
 * border or xf object. OnElementEnd fills that object from the closing element's attributes and
 * adds it to its collection, relying on child end tags arriving before the parent's end tag. Raw
 * markup for cellStyles, colors, dxfs, tableStyles and extLst is captured and replayed by ToXml.
 * GetCellStyle turns a cell format index into a CellStyle2, and GetOrAddCellFormatIndex goes the
 * other way.
 */
using System;
namespace Formulas
{
	/// <summary>This class implements a SAX content handler to read a workbook styles Xml file</summary>
	internal sealed class StyleSheetReader : SaxHandlerBase
	{
		/// <summary>
		/// Font being built: created when a font element starts, filled by its child end tags while
		/// section is 4, then added to fonts and cleared when the font element ends.
		/// </summary>
		private FontInfo currentFont;

		/// <summary>
		/// Fill being built: created at a fill start tag, filled by patternFill, fgColor, bgColor
		/// and gradientFill while section is 5, then added to fills and cleared at the fill end
		/// tag.
		/// </summary>
		private FillInfo currentFill;

		/// <summary>
		/// Border being built: created at a border start tag, filled by its side and color
		/// children, and added to borders and cleared at the border end tag while section is back
		/// at 3.
		/// </summary>
		private BorderInfo currentBorder;

		/// <summary>
		/// Cell format being built for an xf element; alignment, protection and extLst children
		/// close first and write into it, then the xf end tag reads its attributes and files it
		/// under cellStyleFormats or cellFormats.
		/// </summary>
		private CellFormat currentFormat;

		/// <summary>
		/// Style built from the first cellStyleXfs entry when cellStyles closes; it is stored only
		/// when it differs from CellStyle2.Default, so it stays null otherwise, and AddDefaultStyle
		/// falls back to the default.
		/// </summary>
		private CellStyle2 defaultCellStyle;

		/// <summary>
		/// Raw markup of the colors element, captured at its end tag while section is 0; ToXml
		/// writes it back unchanged and skips it when null.
		/// </summary>
		private string colorsXml;

		/// <summary>
		/// Raw markup of cellStyles; when null, ToXml writes a single Normal cell style pointing at
		/// xfId 0 instead.
		/// </summary>
		private string cellStylesXml;

		/// <summary>
		/// Raw markup of dxfs; when null, ToXml writes an empty dxfs element in its place.
		/// </summary>
		private string dxfsXml;

		/// <summary>
		/// Raw markup of tableStyles; when null and dxfs is also null, ToXml writes a default
		/// tableStyles element together with the empty dxfs.
		/// </summary>
		private string tableStylesXml;

		/// <summary>
		/// Raw markup of the top-level extLst, captured only while section is 0 so an xf's own
		/// extLst does not land here.
		/// </summary>
		private string extensionsXml;

		/// <summary>
		/// Current container code: 0 outside any known section, 1 cellStyleXfs, 2 cellXfs, 3
		/// borders, 4 fonts, 5 fills, 6 numFmts, and 7 to 10 for the left, right, top and bottom
		/// side inside a border; end-tag handlers use it to route each child element.
		/// </summary>
		private int section = 0;

		/// <summary>
		/// Entries of cellStyleXfs in document order, kept apart from cellFormats; only the first
		/// one feeds defaultCellStyle, and ToXml writes them all back.
		/// </summary>
		private ObjectList cellStyleFormats = new ObjectList();

		/// <summary>
		/// One-entry cache for GetCellStyle: the index last converted, or -1 when nothing is
		/// cached.
		/// </summary>
		private int cachedStyleIndex = -1;

		/// <summary>
		/// Copy of the style last produced by GetCellStyle; callers get further clones of it so
		/// their edits never reach the cache.
		/// </summary>
		private CellStyle2 cachedStyle = null;

		/// <summary>
		/// Result of the last GetOrAddCellFormatIndex call, returned again when the next style
		/// matches lastStyle; -1 before any call.
		/// </summary>
		private int lastFormatIndex = -1;

		/// <summary>
		/// Style passed to the last GetOrAddCellFormatIndex call, kept as the reference the caller
		/// supplied.
		/// </summary>
		private CellStyle2 lastStyle = null;

		/// <summary>
		/// Parsed fonts; a cell format's FontId is parsed as an integer index into this collection.
		/// </summary>
		private FontCollection fonts = new FontCollection();

		/// <summary>
		/// Parsed borders, indexed by a cell format's BorderId.
		/// </summary>
		private BorderCollection borders = new BorderCollection();

		/// <summary>
		/// Custom number formats from numFmts, looked up by id through GetFormatCode and extended
		/// through GetOrAddId.
		/// </summary>
		private NumberFormatCollection numberFormats = new NumberFormatCollection();

		/// <summary>
		/// Parsed fills, indexed by a cell format's FillId.
		/// </summary>
		private FillCollection fills = new FillCollection();

		/// <summary>
		/// Cell formats from cellXfs; their positions are the indexes GetCellStyle accepts and
		/// GetOrAddCellFormatIndex returns.
		/// </summary>
		private CellFormatCollection cellFormats = new CellFormatCollection();

		/// <summary>
		/// Format code to category name, shared by every instance because it is static;
		/// TryRegisterFormat adds new codes to it at run time.
		/// </summary>
		private static LookupTable<string, string> formatCategories;

		/// <summary>
		/// Built-in format id to format code, shared by every instance; ids missing from the table
		/// have no built-in code here.
		/// </summary>
		private static LookupTable<string, string> builtInFormats;

		/// <summary>
		/// Static limit set to 200 by the static constructor and again by Reset, so a Reset on any
		/// instance restores it for all of them.
		/// </summary>
		public static int StyleCacheLimit;

		/// <summary>
		/// Runs once before first use: both tables must exist before the two Initialize methods
		/// fill them.
		/// </summary>
		static StyleSheetReader()
		{
			StyleSheetReader.formatCategories = new LookupTable<string, string>();
			StyleSheetReader.builtInFormats = new LookupTable<string, string>();
			StyleSheetReader.StyleCacheLimit = 200;
			StyleSheetReader.InitializeBuiltInFormats();
			StyleSheetReader.InitializeFormatCategories();
		}

		/// <summary>
		/// Fills the id-to-code table; it is cleared first so a second call rebuilds it rather than
		/// leaving stale entries.
		/// </summary>
		private static void InitializeBuiltInFormats()
		{
			LookupTable<string, string> table = StyleSheetReader.builtInFormats;
			table.Clear();
			// Id "0" maps to an empty code, which the categories table in turn files under
			// General.
			table.Set("0", "");
			table.Set("1", "0");
			table.Set("2", "0.00");
			table.Set("3", "#,##0");
			table.Set("4", "#,##0.00");
			table.Set("9", "0%");
			table.Set("10", "0.00%");
			table.Set("11", "0.00E+00");
			table.Set("12", "# ?/?");
			table.Set("13", "# ??/??");
			table.Set("14", "m/d/yyyy");
			table.Set("15", "d-mmm-yy");
			table.Set("16", "d-mmm");
			table.Set("17", "mmm-yy");
			table.Set("18", "h:mm AM/PM");
			table.Set("19", "h:mm:ss AM/PM");
			table.Set("20", "h:mm");
			table.Set("21", "h:mm:ss");
			table.Set("22", "m/d/yyyy h:mm");
			table.Set("31", "yyyy/m/d");
			table.Set("37", "#,##0_);(#,##0)");
			table.Set("38", "#,##0_);[Red](#,##0)");
			table.Set("39", "#,##0.00_);(#,##0.00)");
			table.Set("40", "#,##0.00_);[Red](#,##0.00)");
			table.Set("45", "mm:ss");
			table.Set("46", "[h]:mm:ss");
			table.Set("47", "mm:ss.0");
			table.Set("48", "##0.0E+0");
			table.Set("49", "@");
		}

		/// <summary>
		/// Fills the code-to-category table used by GetFormatCategory and TryRegisterFormat; keys
		/// must match a format code exactly, character for character.
		/// </summary>
		private static void InitializeFormatCategories()
		{
			LookupTable<string, string> table = StyleSheetReader.formatCategories;
			table.Clear();
			// Both the empty code and "0" count as General, covering the code id "0" yields in the
			// built-in table.
			table.Set("", "General");
			table.Set("0", "General");
			table.Set("0.00%", "Percentage");
			table.Set("0.00E+00", "Scientific");
			table.Set("# ?/?", "Fraction");
			table.Set("# ??/??", "Fraction");
			table.Set("m/d/yyyy", "Date&Time");
			table.Set("d-mmm-yy", "Date&Time");
			table.Set("d-mmm", "Date&Time");
			table.Set("yyyy/m/d", "Date&Time");
			table.Set("0.00;[Red]0.00", "Number");
			table.Set("0.00_);\\(0.00\\)", "Number");
			table.Set("0.00_);[Red]\\(0.00\\)", "Number");
			table.Set("#,##0.00;[Red]#,##0.00", "Number");

			// Keys containing &quot; or &lt; only match format codes that still carry those entity
			// texts, not their decoded characters.
			table.Set("&quot;$&quot;#,##0.00", "Currency");
			table.Set("&quot;$&quot;#,##0.00;[Red]&quot;$&quot;#,##0.00", "Currency");
			table.Set("mmm-yy", "Date&Time");
			table.Set("[$-F800]dddd\\,\\ mmmm\\ dd\\,\\ yyyy", "Date&Time");
			table.Set("m/d;@", "Date&Time");
			table.Set("m/d/yy;@", "Date&Time");
			table.Set("mm/dd/yy;@", "Date&Time");
			table.Set("[$-409]d\\-mmm;@", "Date&Time");
			table.Set("[$-409]d\\-mmm\\-yy;@", "Date&Time");
			table.Set("[$-409]mmm\\-yy;@", "Date&Time");
			table.Set("[$-409]mmmm\\-yy;@", "Date&Time");
			table.Set("[$-409]mmmm\\ d\\,\\ yyyy;@", "Date&Time");
			table.Set("[$-409]m/d/yy\\ h:mm\\ AM/PM;@", "Date&Time");
			table.Set("h:mm AM/PM", "Date&Time");
			table.Set("h:mm:ss AM/PM", "Date&Time");
			table.Set("h:mm", "Date&Time");
			table.Set("m/d/yy\\ h:mm;@", "Date&Time");
			table.Set("[$-409]mmmmm;@", "Date&Time");
			table.Set("[$-409]mmmmm\\-yy;@", "Date&Time");
			table.Set("[$-409]d\\-mmm\\-yy;@", "Date&Time");
			table.Set("m/d/yyyy;@", "Date&Time");
			table.Set("yyyy/m/d;@", "Date&Time");
			table.Set("[$-409]d\\-mmm\\-yyyy;@", "Date&Time");
			table.Set("[$-F400]h:mm:ss\\ AM/PM", "Date&Time");
			table.Set("h:mm;@", "Date&Time");
			table.Set("[$-409]h:mm\\ AM/PM;@", "Date&Time");
			table.Set("h:mm:ss;@", "Date&Time");
			table.Set("[$-409]h:mm:ss\\ AM/PM;@", "Date&Time");
			table.Set("mm:ss.0;@", "Date&Time");
			table.Set("[h]:mm:ss;@", "Date&Time");
			table.Set("[$-40C]d\\-mmm;@", "Date&Time");
			table.Set("#\\ ???/???", "Fraction");
			table.Set("#\\ ?/2", "Fraction");
			table.Set("#\\ ?/4", "Fraction");
			table.Set("#\\ ?/8", "Fraction");
			table.Set("#\\ ??/16", "Fraction");
			table.Set("#\\ ?/10", "Fraction");
			table.Set("#\\ ??/100", "Fraction");
			table.Set("00000", "Special");

			table.Set("0.00", "Number");
			table.Set("00000\\-0000", "Special");
			table.Set("[&lt;=9999999]###\\-####;\\(###\\)\\ ###\\-####", "Special");
			table.Set("000\\-00\\-0000", "Special");
			table.Set("h:mm:ss", "Date&Time");
			table.Set("m/d/yyyy h:mm", "Date&Time");
			table.Set("#,##0", "Number");
			table.Set("#,##0_);(#,##0)", "Number");
			table.Set("#,##0_);[Red](#,##0)", "Number");
			table.Set("#,##0.00_);(#,##0.00)", "Number");
			table.Set("#,##0.00", "Number");
			table.Set("#,##0.00_);[Red](#,##0.00)", "Number");
			table.Set("_(* #,##0_);_(* \\(#,##0\\);_(* &quot;-&quot;_);_(@_)", "Number");

			table.Set("_(&quot;$&quot;* #,##0_);_(&quot;$&quot;* \\(#,##0\\);_(&quot;$&quot;* &quot;-&quot;_);_(@_)", "Currency");

			table.Set("_(* #,##0.00_);_(* \\(#,##0.00\\);_(* &quot;-&quot;??_);_(@_)", "Number");

			table.Set("_(&quot;$&quot;* #,##0.00_);_(&quot;$&quot;* \\(#,##0.00\\);_(&quot;$&quot;* &quot;-&quot;??_);_(@_)", "Currency");
			table.Set("mm:ss", "Date&Time");
			table.Set("[h]:mm:ss", "Date&Time");
			table.Set("mm:ss.0", "Date&Time");
			table.Set("##0.0E+0", "Scientific");
			table.Set("@", "Text");
			table.Set("&quot;$&quot;#,##0_);\\(&quot;$&quot;#,##0\\)", "Currency");
			table.Set("&quot;$&quot;#,##0_);[Red]\\(&quot;$&quot;#,##0\\)", "Currency");
			table.Set("&quot;$&quot;#,##0.00_);\\(&quot;$&quot;#,##0.00\\)", "Currency");
			table.Set("&quot;$&quot;#,##0.00_);[Red]\\(&quot;$&quot;#,##0.00\\)", "Currency");

			table.Set("&quot;¥&quot;#,##0.00", "Currency");
			table.Set("0%", "Percentage");
			table.Set("[$-409]dd\\-mmm\\-yy;@", "Date&Time");
			table.Set("0.0000", "Number");
			table.Set("0.0", "Number");
			table.Set("0.000", "Number");
			table.Set("0.00000", "Number");
			table.Set("0.000000", "Number");
			table.Set("0.0000000", "Number");
			table.Set("0.00000000", "Number");
			table.Set("&quot;$&quot;#,##0.00;\\-&quot;$&quot;#,##0.00", "Currency");
			table.Set("\\$#,##0_);\\(\\$#,##0\\)", "Currency");
			table.Set("\\$#,##0_);[Red]\\(\\$#,##0\\)", "Currency");
			table.Set("\\$#,##0.00_);[Red]\\(\\$#,##0.00\\)", "Currency");

			table.Set("#,##0_-\\ &quot;\\&quot;;#,##0\\-\\ &quot;\\&quot;", "Currency");
			table.Set("#,##0_-\\ &quot;\\&quot;;[Red]#,##0\\-\\ &quot;\\&quot;", "Currency");
			table.Set("#,##0.00_-\\ &quot;\\&quot;;#,##0.00\\-\\ &quot;\\&quot;", "Currency");
			table.Set("#,##0.00_-\\ &quot;\\&quot;;[Red]#,##0.00\\-\\ &quot;\\&quot;", "Currency");
			table.Set("###.#", "Number");
		}

		/// <summary>
		/// Looks up a built-in code by id, for example "14" gives "m/d/yyyy" and "5" gives null
		/// because that id is not in the table.
		/// </summary>
		public static string GetBuiltInFormatCode(string formatId)
		{
			string result;
			if (StyleSheetReader.builtInFormats.ContainsKey(formatId))
			{
				result = StyleSheetReader.builtInFormats.Get(formatId);
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Reverse lookup of the built-in table: "0.00" gives "2"; a code absent from the table
		/// gives null without scanning the keys.
		/// </summary>
		public static string GetBuiltInFormatId(string formatCode)
		{
			if (StyleSheetReader.builtInFormats.ContainsValue(formatCode))
			{
				// Returns the first key whose code matches; each code appears under one id in the
				// table, so the order of GetKeys does not change the answer.
				foreach (string id in StyleSheetReader.builtInFormats.GetKeys())
				{
					if (StyleSheetReader.builtInFormats.Get(id).Equals(formatCode))
					{
						return id;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the stored category for a known code; otherwise a code that contains the year,
		/// month or day label of CellFormatter counts as Date&amp;Time, and anything else is
		/// Unknown.
		/// </summary>
		public static string GetFormatCategory(string formatCode)
		{
			if (StyleSheetReader.formatCategories.ContainsKey(formatCode))
			{
				return StyleSheetReader.formatCategories.Get(formatCode);
			}
			// This fallback is reached only for codes missing from the table, such as a custom
			// date layout read from numFmts.
			if (formatCode.Contains(CellFormatter.YearLabel) || formatCode.Contains(CellFormatter.MonthLabel) || formatCode.Contains(CellFormatter.DayLabel))
			{
				return "Date&Time";
			}
			return "Unknown";
		}

		/// <summary>
		/// Returns true when the code already has a category or can be parsed as a decimal, percent
		/// or currency layout, and in the latter cases stores that category so later lookups hit
		/// the table directly.
		/// </summary>
		public static bool TryRegisterFormat(string formatCode)
		{
			if (StyleSheetReader.formatCategories.ContainsKey(formatCode))
			{
				return true;
			}
			// One-element arrays act as output slots for the counts the CellFormatter parsers
			// report; the counts are not used here, only the success result.
			int[] array = new int[1];
			int[] leadingCount = array;
			int[] array2 = new int[1];
			int[] trailingCount = array2;
			// Decimal is tried before percent and currency, so a code accepted by more than one
			// parser is filed under Number.
			if (CellFormatter.ParseDecimalFormat(formatCode, leadingCount, trailingCount))
			{
				StyleSheetReader.formatCategories.Set(formatCode, "Number");
				return true;
			}
			if (CellFormatter.ParsePercentFormat(formatCode, trailingCount))
			{
				StyleSheetReader.formatCategories.Set(formatCode, "Percentage");
				return true;
			}
			if (CellFormatter.ParseCurrencyFormat(formatCode, leadingCount, trailingCount))
			{
				StyleSheetReader.formatCategories.Set(formatCode, "Currency");
				return true;
			}
			return false;
		}

		/// <summary>Processes the Xml start tag</summary>
		protected internal override void OnElementStart(string namespaceUri, string localName, string qualifiedName, bool isEmpty)
		{
			// Start tags only set the section or create a new holder object; all attribute reading
			// happens at end tags, where child elements have already closed.
			if (localName.Equals("cellStyleXfs"))
			{
				this.section = 1;
			}
			else
			{
				if (localName.Equals("cellXfs"))
				{
					this.section = 2;
				}
				else
				{
					if (localName.Equals("fonts"))
					{
						this.section = 4;
					}
					else
					{
						if (localName.Equals("fills"))
						{
							this.section = 5;
						}
						else
						{
							if (localName.Equals("borders"))
							{
								this.section = 3;
							}
							else
							{
								if (localName.Equals("numFmts"))
								{
									this.section = 6;
								}
								else
								{
									// Border sides switch to their own section only inside
									// borders, so a color inside left, right, top or bottom can be
									// routed to that side at its end tag.
									if (localName.Equals("left") && this.section == 3)
									{
										this.section = 7;
									}
									else
									{
										if (localName.Equals("right") && this.section == 3)
										{
											this.section = 8;
										}
										else
										{
											if (localName.Equals("top") && this.section == 3)
											{
												this.section = 9;
											}
											else
											{
												if (localName.Equals("bottom") && this.section == 3)
												{
													this.section = 10;
												}
												else
												{
													// A new holder is created for every font, fill,
													// border or xf start tag; it replaces any unfinished
													// one and is only added to a collection by the
													// matching end-tag branch.
													if (localName.Equals("font"))
													{
														this.currentFont = new FontInfo();
													}
													else
													{
														if (localName.Equals("fill"))
														{
															this.currentFill = new FillInfo();
														}
														else
														{
															if (localName.Equals("border"))
															{
																this.currentBorder = new BorderInfo();
															}
															else
															{
																if (localName.Equals("xf"))
																{
																	this.currentFormat = new CellFormat();
																}
																else
																{
																	// For these elements, whose content is later taken
																	// as raw markup through CurrentValue or whose values
																	// are read at the end tag, the base class
																	// SetCurrentComplete is called.
																	if (localName.Equals("gradientFill") || localName.Equals("start") || localName.Equals("end") || localName.Equals("vertical") || localName.Equals("horizontal") || localName.Equals("diagonal") || localName.Equals("protection") || localName.Equals("extLst") || localName.Equals("cellStyles") || localName.Equals("colors") || localName.Equals("dxfs") || localName.Equals("tableStyles"))
																	{
																		this.SetCurrentComplete();
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>Processes the Xml end tag</summary>
		protected internal override void OnElementEnd(string namespaceUri, string localName, string qualifiedName, bool isEmpty)
		{
			// Dispatches each end tag by name and section; closing a container resets section to
			// 0, and a child is handled only when the section shows it belongs to the container
			// being read.
			if (localName.Equals("cellStyleXfs"))
			{
				this.section = 0;
			}
			else
			{
				if (localName.Equals("cellXfs"))
				{
					this.section = 0;
				}
				else
				{
					if (localName.Equals("fonts"))
					{
						this.section = 0;
					}
					else
					{
						if (localName.Equals("fills"))
						{
							this.section = 0;
						}
						else
						{
							if (localName.Equals("borders"))
							{
								this.section = 0;
							}
							else
							{
								if (localName.Equals("numFmts"))
								{
									this.section = 0;
								}
								else
								{
									// Each numFmt becomes a NumberFormat from its numFmtId and
									// formatCode attributes.
									if (localName.Equals("numFmt") && this.section == 6)
									{
										NumberFormat numberFormat = new NumberFormat(GetCurrentAttribute("numFmtId"), GetCurrentAttribute("formatCode"));
										this.numberFormats.AddFormat(numberFormat);
									}
									else
									{
										// Closing a font adds the finished object to fonts; its
										// position there becomes the index that FontId values
										// refer to.
										if (localName.Equals("font") && this.section == 4)
										{
											this.fonts.AddFont(this.currentFont);
											this.currentFont = null;
										}
										else
										{
											if (localName.Equals("sz") && this.section == 4)
											{
												this.currentFont.Size = GetCurrentAttribute("val");
											}
											else
											{
												if (localName.Equals("name") && this.section == 4)
												{
													this.currentFont.Name = GetCurrentAttribute("val");
												}
												else
												{
													if (localName.Equals("b") && this.section == 4)
													{
														// A bare b element with an empty val means on, so it
														// is stored as "1"; otherwise the val is passed
														// through ConvertText. Italic and strike follow the
														// same rule.
														this.currentFont.Bold = (GetCurrentAttribute("val").Equals("") ? "1" : this.ConvertText("val"));
													}
													else
													{
														if (localName.Equals("i") && this.section == 4)
														{
															this.currentFont.Italic = (GetCurrentAttribute("val").Equals("") ? "1" : this.ConvertText("val"));
														}
														else
														{
															if (localName.Equals("strike") && this.section == 4)
															{
																this.currentFont.Strikeout = (GetCurrentAttribute("val").Equals("") ? "1" : this.ConvertText("val"));
															}
															else
															{
																if (localName.Equals("vertAlign") && this.section == 4)
																{
																	this.currentFont.VertAlign = GetCurrentAttribute("val");
																}
																else
																{
																	if (localName.Equals("u") && this.section == 4)
																	{
																		// An u element with no val is a single underline, so
																		// an empty val becomes "single".
																		this.currentFont.Underline = (GetCurrentAttribute("val").Equals("") ? "single" : GetCurrentAttribute("val"));
																	}
																	else
																	{
																		if (localName.Equals("color") && this.section == 4)
																		{
																			// Colors are flattened into one string with five
																			// fields; an element with none of these attributes
																			// yields "auto=;indexed=;rgb=;tint=;theme=", the
																			// form CreateFill and AddDefaultStyle treat as no
																			// color.
																			this.currentFont.Color = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																				GetCurrentAttribute("auto"),
																				GetCurrentAttribute("indexed"),
																				GetCurrentAttribute("rgb"),
																				GetCurrentAttribute("tint"),
																				GetCurrentAttribute("theme"));
																		}
																		else
																		{
																			if (localName.Equals("charset") && this.section == 4)
																			{
																				// Font children without a dedicated property are
																				// kept as raw markup appended to ExtraXml, in the
																				// order they close.
																				this.currentFont.ExtraXml += this.CurrentValue();
																			}
																			else
																			{
																				if (localName.Equals("family") && this.section == 4)
																				{
																					this.currentFont.ExtraXml += this.CurrentValue();
																				}
																				else
																				{
																					if (localName.Equals("outline") && this.section == 4)
																					{
																						this.currentFont.ExtraXml += this.CurrentValue();
																					}
																					else
																					{
																						if (localName.Equals("shadow") && this.section == 4)
																						{
																							this.currentFont.ExtraXml += this.CurrentValue();
																						}
																						else
																						{
																							if (localName.Equals("condense") && this.section == 4)
																							{
																								this.currentFont.ExtraXml += this.CurrentValue();
																							}
																							else
																							{
																								if (localName.Equals("extend") && this.section == 4)
																								{
																									this.currentFont.ExtraXml += this.CurrentValue();
																								}
																								else
																								{
																									if (localName.Equals("scheme") && this.section == 4)
																									{
																										this.currentFont.ExtraXml += this.CurrentValue();
																									}
																									else
																									{
																										// Closing a fill adds the finished object to fills;
																										// its position there is the FillId index.
																										if (localName.Equals("fill") && this.section == 5)
																										{
																											this.fills.AddFill(this.currentFill);
																											this.currentFill = null;
																										}
																										else
																										{
																											if (localName.Equals("patternFill") && this.section == 5)
																											{
																												this.currentFill.PatternType = GetCurrentAttribute("patternType");
																											}
																											else
																											{
																												if (localName.Equals("fgColor") && this.section == 5)
																												{
																													this.currentFill.ForegroundColor = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																														GetCurrentAttribute("auto"),
																														GetCurrentAttribute("indexed"),
																														GetCurrentAttribute("rgb"),
																														GetCurrentAttribute("tint"),
																														GetCurrentAttribute("theme"));
																												}
																												else
																												{
																													if (localName.Equals("bgColor") && this.section == 5)
																													{
																														this.currentFill.BackgroundColor = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																															GetCurrentAttribute("auto"),
																															GetCurrentAttribute("indexed"),
																															GetCurrentAttribute("rgb"),
																															GetCurrentAttribute("tint"),
																															GetCurrentAttribute("theme"));
																													}
																													else
																													{
																														// A gradient fill is kept only as raw markup,
																														// replacing any earlier ExtraXml of this fill.
																														if (localName.Equals("gradientFill") && this.section == 5)
																														{
																															this.currentFill.ExtraXml = this.CurrentValue();
																														}
																														else
																														{
																															// Diagonal and outline flags are only switched on
																															// when the attribute is exactly "1"; any other value
																															// leaves the BorderInfo default. The border is then
																															// added and cleared.
																															if (localName.Equals("border") && this.section == 3)
																															{
																																if (GetCurrentAttribute("diagonalDown").Equals("1"))
																																{
																																	this.currentBorder.DiagonalDown = true;
																																}
																																if (GetCurrentAttribute("diagonalUp").Equals("1"))
																																{
																																	this.currentBorder.DiagonalUp = true;
																																}
																																if (GetCurrentAttribute("outline").Equals("1"))
																																{
																																	this.currentBorder.Outline = true;
																																}
																																this.borders.AddBorder(this.currentBorder);
																																this.currentBorder = null;
																															}
																															else
																															{
																																// A side's style is copied only when present, and
																																// section returns to 3 so later siblings of this
																																// side are seen as border children again.
																																if (localName.Equals("left") && this.section == 7)
																																{
																																	if (GetCurrentAttribute("style").Length > 0)
																																	{
																																		this.currentBorder.Left.Style = GetCurrentAttribute("style");
																																	}
																																	this.section = 3;
																																}
																																else
																																{
																																	if (localName.Equals("right") && this.section == 8)
																																	{
																																		if (GetCurrentAttribute("style").Length > 0)
																																		{
																																			this.currentBorder.Right.Style = GetCurrentAttribute("style");
																																		}
																																		this.section = 3;
																																	}
																																	else
																																	{
																																		if (localName.Equals("top") && this.section == 9)
																																		{
																																			if (GetCurrentAttribute("style").Length > 0)
																																			{
																																				this.currentBorder.Top.Style = GetCurrentAttribute("style");
																																			}
																																			this.section = 3;
																																		}
																																		else
																																		{
																																			if (localName.Equals("bottom") && this.section == 10)
																																			{
																																				if (GetCurrentAttribute("style").Length > 0)
																																				{
																																					this.currentBorder.Bottom.Style = GetCurrentAttribute("style");
																																				}
																																				this.section = 3;
																																			}
																																			else
																																			{
																																				if (localName.Equals("start") && this.section == 3)
																																				{
																																					this.currentBorder.ExtraXml += this.CurrentValue();
																																				}
																																				else
																																				{
																																					if (localName.Equals("end") && this.section == 3)
																																					{
																																						this.currentBorder.ExtraXml += this.CurrentValue();
																																					}
																																					else
																																					{
																																						if (localName.Equals("vertical") && this.section == 3)
																																						{
																																							this.currentBorder.ExtraXml += this.CurrentValue();
																																						}
																																						else
																																						{
																																							if (localName.Equals("horizontal") && this.section == 3)
																																							{
																																								this.currentBorder.ExtraXml += this.CurrentValue();
																																							}
																																							else
																																							{
																																								// Diagonal markup is appended to ExtraXml unless it
																																								// trims to the bare "<diagonal/>" form, which
																																								// carries nothing.
																																								if (localName.Equals("diagonal") && this.section == 3 && !this.CurrentValue().Trim().Equals("<diagonal/>"))
																																								{
																																									this.currentBorder.ExtraXml += this.CurrentValue();
																																								}
																																								else
																																								{
																																									// Colors are assigned to the side whose section code
																																									// is active: 7 left, 8 right, 9 top, 10 bottom.
																																									if (localName.Equals("color") && this.section == 7)
																																									{
																																										this.currentBorder.Left.Color = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																																											GetCurrentAttribute("auto"),
																																											GetCurrentAttribute("indexed"),
																																											GetCurrentAttribute("rgb"),
																																											GetCurrentAttribute("tint"),
																																											GetCurrentAttribute("theme"));
																																									}
																																									else
																																									{
																																										if (localName.Equals("color") && this.section == 8)
																																										{
																																											this.currentBorder.Right.Color = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																																												GetCurrentAttribute("auto"),
																																												GetCurrentAttribute("indexed"),
																																												GetCurrentAttribute("rgb"),
																																												GetCurrentAttribute("tint"),
																																												GetCurrentAttribute("theme"));
																																										}
																																										else
																																										{
																																											if (localName.Equals("color") && this.section == 9)
																																											{
																																												this.currentBorder.Top.Color = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																																													GetCurrentAttribute("auto"),
																																													GetCurrentAttribute("indexed"),
																																													GetCurrentAttribute("rgb"),
																																													GetCurrentAttribute("tint"),
																																													GetCurrentAttribute("theme"));
																																											}
																																											else
																																											{
																																												if (localName.Equals("color") && this.section == 10)
																																												{
																																													this.currentBorder.Bottom.Color = CellFormatter.FormatTemplateFive("auto={0};indexed={1};rgb={2};tint={3};theme={4}",
																																														GetCurrentAttribute("auto"),
																																														GetCurrentAttribute("indexed"),
																																														GetCurrentAttribute("rgb"),
																																														GetCurrentAttribute("tint"),
																																														GetCurrentAttribute("theme"));
																																												}
																																												else
																																												{
																																													// An xf closes after its children, so alignment and
																																													// protection values already sit on currentFormat;
																																													// the attributes read here complete it.
																																													if (localName.Equals("xf") && (this.section == 1 || this.section == 2))
																																													{
																																														this.currentFormat.NumFmtId = GetCurrentAttribute("numFmtId");
																																														this.currentFormat.FontId = GetCurrentAttribute("fontId");
																																														this.currentFormat.FillId = GetCurrentAttribute("fillId");
																																														this.currentFormat.BorderId = GetCurrentAttribute("borderId");
																																														this.currentFormat.XfId = GetCurrentAttribute("xfId");
																																														// quotePrefix, pivotButton and applyProtection land
																																														// in Flag1, Flag2 and Flag3; every flag is set only
																																														// when the attribute is exactly "1".
																																														if (GetCurrentAttribute("quotePrefix").Equals("1"))
																																														{
																																															this.currentFormat.Flag1 = true;
																																														}
																																														if (GetCurrentAttribute("pivotButton").Equals("1"))
																																														{
																																															this.currentFormat.Flag2 = true;
																																														}
																																														if (GetCurrentAttribute("applyNumberFormat").Equals("1"))
																																														{
																																															this.currentFormat.ApplyNumberFormat = true;
																																														}
																																														if (GetCurrentAttribute("applyFont").Equals("1"))
																																														{
																																															this.currentFormat.ApplyFont = true;
																																														}
																																														if (GetCurrentAttribute("applyFill").Equals("1"))
																																														{
																																															this.currentFormat.ApplyFill = true;
																																														}
																																														if (GetCurrentAttribute("applyBorder").Equals("1"))
																																														{
																																															this.currentFormat.ApplyBorder = true;
																																														}
																																														if (GetCurrentAttribute("applyAlignment").Equals("1"))
																																														{
																																															this.currentFormat.ApplyAlignment = true;
																																														}
																																														if (GetCurrentAttribute("applyProtection").Equals("1"))
																																														{
																																															this.currentFormat.Flag3 = true;
																																														}
																																														// Section 1 entries go to cellStyleFormats and
																																														// section 2 entries to cellFormats, keeping document
																																														// order within each.
																																														if (this.section == 1)
																																														{
																																															this.cellStyleFormats.Add(this.currentFormat);
																																														}
																																														else
																																														{
																																															this.cellFormats.AddFormat(this.currentFormat);
																																														}
																																														this.currentFormat = null;
																																													}
																																													else
																																													{
																																														// Only "1" switches on wrap, justify-last-line and
																																														// shrink-to-fit; the other alignment attributes are
																																														// copied as text, with empty values left for the
																																														// readers to interpret.
																																														if (localName.Equals("alignment") && (this.section == 1 || this.section == 2))
																																														{
																																															if (GetCurrentAttribute("wrapText").Equals("1"))
																																															{
																																																this.currentFormat.WrapText = true;
																																															}
																																															if (GetCurrentAttribute("justifyLastLine").Equals("1"))
																																															{
																																																this.currentFormat.JustifyLastLine = true;
																																															}
																																															if (GetCurrentAttribute("shrinkToFit").Equals("1"))
																																															{
																																																this.currentFormat.ShrinkToFit = true;
																																															}
																																															this.currentFormat.TextRotation = GetCurrentAttribute("textRotation");
																																															this.currentFormat.Horizontal = GetCurrentAttribute("horizontal");
																																															this.currentFormat.Vertical = GetCurrentAttribute("vertical");
																																															this.currentFormat.Indent = GetCurrentAttribute("indent");
																																															this.currentFormat.RelativeIndent = GetCurrentAttribute("relativeIndent");
																																															this.currentFormat.ReadingOrder = GetCurrentAttribute("readingOrder");
																																														}
																																														else
																																														{
																																															// Protection is not parsed into fields; its raw
																																															// markup is kept as the format's InnerXml.
																																															if (localName.Equals("protection") && (this.section == 1 || this.section == 2))
																																															{
																																																this.currentFormat.InnerXml = this.CurrentValue();
																																															}
																																															else
																																															{
																																																// An extLst inside an xf becomes that format's
																																																// TrailingXml; the extLst at the top level is
																																																// handled further down with section 0.
																																																if (localName.Equals("extLst") && (this.section == 1 || this.section == 2))
																																																{
																																																	this.currentFormat.TrailingXml = this.CurrentValue();
																																																}
																																																else
																																																{
																																																	// When cellStyles closes, fonts, fills, borders,
																																																	// numFmts and cellStyleXfs have already been read,
																																																	// so the first style format can be resolved against
																																																	// them into a candidate default style.
																																																	if (localName.Equals("cellStyles"))
																																																	{
																																																		if (this.cellStyleFormats.Count > 0)
																																																		{
																																																			// Only the first cellStyleXfs entry is used; with
																																																			// none, no default style is built but the cellStyles
																																																			// markup is still kept.
																																																			CellFormat format = (CellFormat)this.cellStyleFormats.GetAt(0);
																																																			CellStyle2 style = new CellStyle2();
																																																			string formatCode = this.numberFormats.GetFormatCode(format.NumFmtId);
																																																			style.SetNumberFormat(formatCode);
																																																			// FontId, FillId and BorderId are parsed as integer
																																																			// positions into their collections, so they must
																																																			// point at entries already read.
																																																			FontInfo font = (FontInfo)this.fonts.Get(IntParser.Parse(format.FontId));
																																																			style.SetFontName(font.Name);
																																																			
																																																			double[] sizeResult = new double[1];
																																																			double[] array = sizeResult;
																																																			
																																																			// The size is applied only when it parses as a
																																																			// number, otherwise the style keeps its own font
																																																			// size.
																																																			if (CellFormatter.TryParseNumber(font.Size, array))
																																																			{
																																																				style.SetFontSize(array[0]);
																																																			}
																																																			style.SetFontStyle(CellFormatter.ParseTwoFlagCombination(font.Bold, font.Italic));
																																																			style.SetFontEffect(CellFormatter.FontScriptFromName(font.Strikeout, font.VertAlign));
																																																			style.SetFontColor(font.Color);
																																																			style.SetFontUnderline(CellFormatter.UnderlineFromName(font.Underline));
																																																			FillInfo fill = (FillInfo)this.fills.Get(IntParser.Parse(format.FillId));
																																																			style.SetBackgroundColor(fill.BackgroundColor);
																																																			style.SetForegroundColor(fill.ForegroundColor);
																																																			// An empty pattern type leaves the style's fill
																																																			// pattern unchanged.
																																																			if (!fill.PatternType.Equals(""))
																																																			{
																																																				style.SetFillPattern(fill.PatternType);
																																																			}
																																																			BorderInfo border = (BorderInfo)this.borders.Get(IntParser.Parse(format.BorderId));
																																																			style.SetLeftBorderStyle(CellFormatter.BorderStyleFromName(border.Left.Style));
																																																			style.SetLeftBorderColor(border.Left.Color);
																																																			style.SetRightBorderStyle(CellFormatter.BorderStyleFromName(border.Right.Style));
																																																			style.SetRightBorderColor(border.Right.Color);
																																																			style.SetTopBorderStyle(CellFormatter.BorderStyleFromName(border.Top.Style));
																																																			style.SetTopBorderColor(border.Top.Color);
																																																			style.SetBottomBorderStyle(CellFormatter.BorderStyleFromName(border.Bottom.Style));
																																																			style.SetBottomBorderColor(border.Bottom.Color);
																																																			style.SetWrapText(format.WrapText);
																																																			// An empty textRotation means 0; any other value is
																																																			// parsed as an integer, for example "90" gives 90.
																																																			style.SetTextOrientation(format.TextRotation.Equals("") ? 0 : IntParser.Parse(format.TextRotation));
																																																			style.SetHorizontalAlignment(CellFormatter.HorizontalAlignmentFromName(format.Horizontal));
																																																			style.SetVerticalAlignment(CellFormatter.VerticalAlignmentFromName(format.Vertical));
																																																			// The built style is kept only if it differs from
																																																			// CellStyle2.Default, so a stylesheet whose base
																																																			// style is already the default leaves
																																																			// defaultCellStyle null.
																																																			if (!style.SameAs(CellStyle2.Default))
																																																			{
																																																				this.defaultCellStyle = style;
																																																			}
																																																		}
																																																		// The whole cellStyles markup is stored whether or
																																																		// not a default style was built, and ToXml writes it
																																																		// back as is.
																																																		this.cellStylesXml = this.CurrentValue();
																																																	}
																																																	else
																																																	{
																																																		// These sections are captured only at the top level
																																																		// (section 0), as raw markup for ToXml to replay.
																																																		if (localName.Equals("colors") && this.section == 0)
																																																		{
																																																			this.colorsXml = this.CurrentValue();
																																																		}
																																																		else
																																																		{
																																																			if (localName.Equals("dxfs") && this.section == 0)
																																																			{
																																																				this.dxfsXml = this.CurrentValue();
																																																			}
																																																			else
																																																			{
																																																				if (localName.Equals("tableStyles") && this.section == 0)
																																																				{
																																																					this.tableStylesXml = this.CurrentValue();
																																																				}
																																																				else
																																																				{
																																																					if (localName.Equals("extLst") && this.section == 0)
																																																					{
																																																						this.extensionsXml = this.CurrentValue();
																																																					}
																																																				}
																																																			}
																																																		}
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts a style's four border sides back into a BorderInfo, turning style codes into
		/// names through CellFormatter; diagonal and outline flags keep their BorderInfo defaults.
		/// </summary>
		private BorderInfo CreateBorder(CellStyle2 style)
		{
			BorderInfo border = new BorderInfo();
			border.Left.Style = CellFormatter.BorderStyleToName(style.GetLeftBorderStyle());
			border.Left.Color = style.GetLeftBorderColor();
			border.Right.Style = CellFormatter.BorderStyleToName(style.GetRightBorderStyle());
			border.Right.Color = style.GetRightBorderColor();
			border.Top.Style = CellFormatter.BorderStyleToName(style.GetTopBorderStyle());
			border.Top.Color = style.GetTopBorderColor();
			border.Bottom.Style = CellFormatter.BorderStyleToName(style.GetBottomBorderStyle());
			border.Bottom.Color = style.GetBottomBorderColor();
			return border;
		}

		/// <summary>
		/// Converts a style's font settings into a FontInfo with the text values the stylesheet
		/// markup uses, the reverse of the parsing done in GetCellStyle.
		/// </summary>
		private FontInfo CreateFont(CellStyle2 style)
		{
			FontInfo font = new FontInfo();
			font.Name = style.GetFontName();
			// Concatenating with an empty string turns the double into text, for example 11.0
			// becomes "11".
			font.Size = style.GetFontSize() + "";
			// Effect codes map as 0 none, 1 strikeout, 2 superscript, 3 subscript, 4 strikeout
			// with superscript, 5 strikeout with subscript; any other code leaves strikeout and
			// vertical alignment as the new FontInfo set them.
			if (style.GetFontEffect() == 0)
			{
				font.Strikeout = "0";
			}
			else
			{
				if (style.GetFontEffect() == 1)
				{
					font.Strikeout = "1";
				}
				else
				{
					if (style.GetFontEffect() == 5)
					{
						font.Strikeout = "1";
						font.VertAlign = "subscript";
					}
					else
					{
						if (style.GetFontEffect() == 4)
						{
							font.Strikeout = "1";
							font.VertAlign = "superscript";
						}
						else
						{
							if (style.GetFontEffect() == 2)
							{
								font.Strikeout = "0";
								font.VertAlign = "superscript";
							}
							else
							{
								if (style.GetFontEffect() == 3)
								{
									font.Strikeout = "0";
									font.VertAlign = "subscript";
								}
							}
						}
					}
				}
			}
			// Style codes map as 0 plain, 1 bold, 2 italic, 3 bold and italic; other codes leave
			// Bold and Italic at their FontInfo defaults.
			if (style.GetFontStyle() == 0)
			{
				font.Bold = "0";
				font.Italic = "0";
			}
			else
			{
				if (style.GetFontStyle() == 1)
				{
					font.Bold = "1";
					font.Italic = "0";
				}
				else
				{
					if (style.GetFontStyle() == 2)
					{
						font.Bold = "0";
						font.Italic = "1";
					}
					else
					{
						if (style.GetFontStyle() == 3)
						{
							font.Bold = "1";
							font.Italic = "1";
						}
					}
				}
			}

			// Underline codes 0 to 4 map to none, single, double, singleAccounting and
			// doubleAccounting; other codes leave the FontInfo default.
			if (style.GetFontUnderline() == 0)
			{
				font.Underline = "none";
			}
			else
			{
				if (style.GetFontUnderline() == 1)
				{
					font.Underline = "single";
				}
				else
				{
					if (style.GetFontUnderline() == 2)
					{
						font.Underline = "double";
					}
					else
					{
						if (style.GetFontUnderline() == 3)
						{
							font.Underline = "singleAccounting";
						}
						else
						{
							if (style.GetFontUnderline() == 4)
							{
								font.Underline = "doubleAccounting";
							}
						}
					}
				}
			}
			font.Color = style.GetFontColor();
			return font;
		}

		/// <summary>
		/// Builds a FillInfo from a style's colors and pattern.
		/// </summary>
		private FillInfo CreateFill(CellStyle2 style)
		{
			FillInfo fill = new FillInfo();
			fill.ForegroundColor = style.GetForegroundColor();
			fill.BackgroundColor = style.GetBackgroundColor();
			fill.PatternType = style.GetFillPattern();
			// A "none" pattern with any color set is promoted to "solid", since a pattern of none
			// would hide the color; with both colors in the all-empty form it stays "none".
			if (fill.PatternType.Equals("none"))
			{
				if (!fill.BackgroundColor.Equals("auto=;indexed=;rgb=;tint=;theme=") || !fill.ForegroundColor.Equals("auto=;indexed=;rgb=;tint=;theme="))
				{
					fill.PatternType = "solid";
				}
			}
			return fill;
		}

		/// <summary>
		/// Empties every collection, drops all captured markup and both caches, so the reader can
		/// parse another stylesheet from scratch.
		/// </summary>
		public void Reset()
		{
			this.fonts.Clear();
			this.fills.Clear();
			this.borders.Clear();
			this.cellFormats.Clear();
			this.numberFormats.Clear();
			this.cellStyleFormats.Clear();
			this.cellStylesXml = null;
			this.colorsXml = null;
			this.defaultCellStyle = null;
			this.dxfsXml = null;
			this.tableStylesXml = null;
			this.extensionsXml = null;
			this.cachedStyleIndex = -1;
			this.cachedStyle = null;
			this.lastFormatIndex = -1;
			this.lastStyle = null;
			// Resetting the static limit here affects every instance, not just this one.
			StyleSheetReader.StyleCacheLimit = 200;
		}
		/// <summary>
		/// Returns the default style built when cellStyles closed, or null when none was built or
		/// it matched CellStyle2.Default.
		/// </summary>
		public CellStyle2 GetLastCellStyle()
		{
			return this.defaultCellStyle;
		}
		/// <summary>
		/// Seeds the collections with a base cell format built from the parsed default style, or
		/// from CellStyle2.Default when none was kept, and also registers a gray125 fill.
		/// </summary>
		public void AddDefaultStyle()
		{
			CellStyle2 style = (this.defaultCellStyle == null) ? CellStyle2.Default : this.defaultCellStyle;
			BorderInfo border = this.CreateBorder(style);
			FillInfo fill = this.CreateFill(style);
			FontInfo font = this.CreateFont(style);
			// The number format is created without an id; GetOrAddId supplies the id that the cell
			// format records.
			NumberFormat numberFormat = new NumberFormat("", style.GetNumberFormat());
			// Border, font and fill are registered before the cell format so their indexes can be
			// stored in it as text, for example index 0 becomes "0".
			int borderIndex = this.borders.GetOrAddIndex(border);
			int fontIndex = this.fonts.GetOrAddIndex(font);
			int fillIndex = this.fills.GetOrAddIndex(fill);
			CellFormat format = new CellFormat();
			format.BorderId = borderIndex + "";
			format.FillId = fillIndex + "";
			format.FontId = fontIndex + "";
			format.NumFmtId = this.numberFormats.GetOrAddId(numberFormat);
			// The returned index is not kept; when cellFormats was empty this entry is the one
			// GetCellStyle then reads.
			this.cellFormats.GetOrAddIndex(format);
			// The gray125 fill is requested after the style's own fill, so the style's fill is
			// registered first.
			FillInfo grayFill = new FillInfo();
			grayFill.PatternType = "gray125";
			grayFill.ForegroundColor = "auto=;indexed=;rgb=;tint=;theme=";
			grayFill.BackgroundColor = "auto=;indexed=;rgb=;tint=;theme=";
			grayFill.ExtraXml = "";
			this.fills.GetOrAddIndex(grayFill);
		}
		
		/// <summary>
		/// Writes the stylesheet in a fixed order: numFmts, fonts, fills, borders, cellStyleXfs,
		/// cellXfs, cellStyles, dxfs, tableStyles, colors, extLst, each collection's count going
		/// into its count attribute.
		/// </summary>
		public string ToXml()
		{
			TextBuilder builder = new TextBuilder();
			builder.Append("<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">");
			builder.Append(CellFormatter.FormatTemplateOne("<numFmts count=\"{0}\">", this.numberFormats.Count()));
			builder.Append(this.numberFormats.ToXml());
			builder.Append("");
			builder.Append(CellFormatter.FormatTemplateOne("<fonts count=\"{0}\">", this.fonts.Count()));
			builder.Append(this.fonts.ToXml());
			builder.Append("</fonts>");
			builder.Append(CellFormatter.FormatTemplateOne("<fills count=\"{0}\">", this.fills.Count()));
			builder.Append(this.fills.ToXml());
			builder.Append("</fills>");
			builder.Append(CellFormatter.FormatTemplateOne("<borders count=\"{0}\">", this.borders.Count()));
			builder.Append(this.borders.ToXml());
			builder.Append("</borders>");
			// With no parsed style formats a single base xf with all ids 0 is written, so
			// cellStyles and cellXfs still have an xfId 0 to refer to.
			if (this.cellStyleFormats.Count == 0)
			{
				builder.Append("  <cellStyleXfs count=\"1\"> <xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" /></cellStyleXfs>");
			}
			else
			{
				builder.Append(CellFormatter.FormatTemplateOne("<cellStyleXfs count=\"{0}\">", this.cellStyleFormats.Count));
				for (int i = 0; i < this.cellStyleFormats.Count; i++)
				{
					CellFormat format = (CellFormat)this.cellStyleFormats.GetAt(i);
					format.WriteXml(builder);
				}
				builder.Append("</cellStyleXfs>");
			}
			builder.Append(CellFormatter.FormatTemplateOne("<cellXfs count=\"{0}\">", this.cellFormats.Count()));
			builder.Append(this.cellFormats.ToXml());
			builder.Append("</cellXfs>");
			// Without captured cellStyles markup, a single Normal style bound to xfId 0 is
			// written.
			if (this.cellStylesXml == null)
			{
				builder.Append(" <cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\" /></cellStyles>");
			}
			else
			{
				builder.Append(this.cellStylesXml);
			}
			// With no dxfs captured, the default tableStyles is written here only when none was
			// captured either; otherwise the captured one follows below, so tableStyles never
			// appears twice.
			if (this.dxfsXml == null)
			{
				builder.Append(this.tableStylesXml == null ? "<dxfs count=\"0\" /><tableStyles count=\"0\" defaultTableStyle=\"TableStyleMedium9\" defaultPivotStyle=\"PivotStyleLight16\" />" : "<dxfs count=\"0\" />");
			}
			else
			{
				builder.Append(this.dxfsXml);
			}
			// Captured tableStyles is appended after dxfs whichever branch wrote dxfs.
			if (this.tableStylesXml != null)
			{
				builder.Append(this.tableStylesXml);
			}
			if (this.colorsXml != null)
			{
				builder.Append(this.colorsXml);
			}
			if (this.extensionsXml != null)
			{
				builder.Append(this.extensionsXml);
			}
			builder.Append("</styleSheet>");
			return builder.GetText();
		}

		/// <summary>
		/// Rebuilds a CellStyle2 from the cell format at the given index, resolving its number
		/// format, font, fill and border entries; a one-entry cache answers repeated requests for
		/// the same index.
		/// </summary>
		public CellStyle2 GetCellStyle(int index)
		{
			// A cache hit returns a fresh clone, so changes made by the caller never alter the
			// cached copy.
			if (index == this.cachedStyleIndex)
			{
				return this.cachedStyle.Clone();
			}
			// With no cell formats at all, AddDefaultStyle runs first so index 0 can be read.
			if (this.cellFormats.Count() == 0)
			{
				this.AddDefaultStyle();
			}
			CellFormat format = (CellFormat)this.cellFormats.Get(index);
			CellStyle2 style = new CellStyle2();
			// Concatenating with an empty string turns a null format code into "", so the style
			// always gets a string.
			string formatCode = this.numberFormats.GetFormatCode(format.NumFmtId) + "";
			style.SetNumberFormat(formatCode);
			// Id "0" is skipped for font, fill and border, so those parts keep whatever a new
			// CellStyle2 starts with; other ids are parsed and looked up by position.
			if (!format.FontId.Equals("0"))
			{
				FontInfo font = (FontInfo)this.fonts.Get(IntParser.Parse(format.FontId));
				style.SetFontName(font.Name);
				double[] array = new double[1];
				double[] size = array;
				if (CellFormatter.TryParseNumber(font.Size, size))
				{
					style.SetFontSize(size[0]);
				}
				style.SetFontStyle(CellFormatter.ParseTwoFlagCombination(font.Bold, font.Italic));
				style.SetFontEffect(CellFormatter.FontScriptFromName(font.Strikeout, font.VertAlign));
				style.SetFontColor(font.Color);
				style.SetFontUnderline(CellFormatter.UnderlineFromName(font.Underline));
			}
			if (!format.FillId.Equals("0"))
			{
				FillInfo fill = (FillInfo)this.fills.Get(IntParser.Parse(format.FillId));
				style.SetBackgroundColor(fill.BackgroundColor);
				style.SetForegroundColor(fill.ForegroundColor);
				if (!fill.PatternType.Equals(""))
				{
					style.SetFillPattern(fill.PatternType);
				}
			}
			if (!format.BorderId.Equals("0"))
			{
				BorderInfo border = (BorderInfo)this.borders.Get(IntParser.Parse(format.BorderId));
				style.SetLeftBorderStyle(CellFormatter.BorderStyleFromName(border.Left.Style));
				style.SetLeftBorderColor(border.Left.Color);
				style.SetRightBorderStyle(CellFormatter.BorderStyleFromName(border.Right.Style));
				style.SetRightBorderColor(border.Right.Color);
				style.SetTopBorderStyle(CellFormatter.BorderStyleFromName(border.Top.Style));
				style.SetTopBorderColor(border.Top.Color);
				style.SetBottomBorderStyle(CellFormatter.BorderStyleFromName(border.Bottom.Style));
				style.SetBottomBorderColor(border.Bottom.Color);
			}
			// Alignment is always applied, with an empty rotation read as 0, the same rule used
			// for the default style.
			style.SetWrapText(format.WrapText);
			style.SetTextOrientation(format.TextRotation.Equals("") ? 0 : IntParser.Parse(format.TextRotation));
			style.SetHorizontalAlignment(CellFormatter.HorizontalAlignmentFromName(format.Horizontal));
			style.SetVerticalAlignment(CellFormatter.VerticalAlignmentFromName(format.Vertical));
			// The index and a clone of the result are cached; the caller receives the original,
			// which it may change freely.
			this.cachedStyleIndex = index;
			this.cachedStyle = style.Clone();
			return style;
		}

		/// <summary>
		/// Finds or creates the cell format index for a style, registering only the font, fill,
		/// border, number format and alignment parts the style's flags mark; a style equal to the
		/// previous call's returns that call's index directly.
		/// </summary>
		public int GetOrAddCellFormatIndex(CellStyle2 style)
		{
			if (style.SameAs(this.lastStyle))
			{
				return this.lastFormatIndex;
			}
			// Each part is included when any bit of its mask is set in the combined flags; parts
			// left out keep the values of a new CellFormat.
			int flags = style.GetCombinedFlags();
			bool hasFont = (12408 & flags) > 0;
			bool hasFill = (16768 & flags) > 0;
			bool hasBorder = (512 & flags) > 0;
			bool hasNumberFormat = (4 & flags) > 0;
			bool hasAlignment = (3075 & flags) > 0;
			CellFormat format = new CellFormat();
			if (hasFont)
			{
				int fontIndex = this.fonts.GetOrAddIndex(this.CreateFont(style));
				format.FontId = fontIndex + "";
				// Apply flags are set only when the chosen entry is not index 0.
				format.ApplyFont = (fontIndex != 0);
			}
			if (hasFill)
			{
				int fillIndex = this.fills.GetOrAddIndex(this.CreateFill(style));
				format.FillId = fillIndex + "";
				format.ApplyFill = (fillIndex != 0);
			}
			if (hasBorder)
			{
				int borderIndex = this.borders.GetOrAddIndex(this.CreateBorder(style));
				format.BorderId = borderIndex + "";
				format.ApplyBorder = (borderIndex != 0);
			}
			if (hasNumberFormat)
			{
				string numberFormatId = this.numberFormats.GetOrAddId(new NumberFormat("", style.GetNumberFormat()));
				format.NumFmtId = numberFormatId;
				// The number format counts as applied only when its id is not "0".
				format.ApplyNumberFormat = !format.NumFmtId.Equals("0");
			}
			if (hasAlignment)
			{
				// Rotation is written only when positive; 0 keeps the empty default, which readers
				// treat as 0.
				if (style.GetTextOrientation() > 0)
				{
					format.TextRotation = style.GetTextOrientation() + "";
				}
				format.WrapText = style.GetWrapText();
				format.Horizontal = CellFormatter.HorizontalAlignmentToName(style.GetHorizontalAlignment());
				format.Vertical = CellFormatter.VerticalAlignmentToName(style.GetVerticalAlignment());
				// Alignment is marked applied only when there is something to apply: wrap on, a
				// rotation, or a non-empty horizontal or vertical name.
				if (format.WrapText || !format.TextRotation.Equals("") || !format.Vertical.Equals("") || !format.Horizontal.Equals(""))
				{
					format.ApplyAlignment = true;
				}
			}
			// The style and its index are remembered for the next call's shortcut; the index comes
			// from GetOrAddIndex on cellFormats.
			this.lastStyle = style;
			this.lastFormatIndex = this.cellFormats.GetOrAddIndex(format);
			return this.lastFormatIndex;
		}
	}
}
