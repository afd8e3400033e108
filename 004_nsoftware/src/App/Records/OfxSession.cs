/*
 * Builds OFX request documents from templates and session fields, sends them, and parses the
 * server replies back into session state. Setters and ApplyOption fill text buffers. BuildRequest
 * selects the V1 or V2 templates by version, fills their ~n~ tokens from value arrays through
 * TildeEscaper.ExpandTokens, and appends the message sets gathered from the StatementRouter
 * entries in transactionList. SendRequest builds that text, hands the server URL to NZ and passes
 * the reply to ParseResponse, which walks it through Document. ParseResponse reads signon status,
 * FI fields and MFA challenge phrases, then ParseSecurityList matches reply transactions back to
 * routers by TRNUID. Templates, tokens and the GUID sequence counter are static and shared by
 * every instance.
 */
using System;
using System.IO;
using System.Globalization;
namespace App.Records
{
	internal class OfxSession : ex
	{
		/// <summary>
		/// Token strings are assigned in the static constructor; a token "~n~" marks slot n of the
		/// value array passed to ExpandTokens for the template it sits in.
		/// </summary>
		private static System.String VersionToken;

		private static System.String OldFileUidToken;

		private static System.String NewFileUidToken;

		/// <summary>
		/// V1 header: plain KEY:VALUE lines ending in a blank line, with the version and both file
		/// UIDs filled from a three-slot array.
		/// </summary>
		private static System.String HeaderV1Template;

		/// <summary>
		/// V2 header: a single processing instruction in which only the version token is filled;
		/// both file UIDs are written as the literal NONE whatever oldFileUid and newFileUid hold.
		/// </summary>
		private static System.String HeaderV2Template;

		/// <summary>
		/// Signon tokens ~0~ through ~15~ pair one to one with the 16 slots of signonValues in
		/// BuildRequest; for example slot 0 holds the user id and slot 6 the client date.
		/// </summary>
		private static System.String UserIdToken;

		private static System.String UserPassToken;

		private static System.String OrgToken;

		private static System.String FidToken;

		private static System.String AppIdToken;

		private static System.String AppVerToken;

		private static System.String ClientDateToken;

		private static System.String SessionCookieToken;

		private static System.String ClientUidToken;

		private static System.String UserCred1Token;

		private static System.String UserCred2Token;

		private static System.String AuthTokenToken;

		private static System.String AccessKeyToken;

		private static System.String MfaAnswersToken;

		private static System.String PinChangeToken;

		private static System.String MfaChallengeToken;

		/// <summary>
		/// Signon templates; V1 leaves the fixed elements unclosed and V2 closes them. Optional
		/// parts such as FID, session cookie, credential tags, MFA answers, PIN change and MFA
		/// challenge come in as whole prebuilt lines or empty strings.
		/// </summary>
		private static System.String SignonV1Template;

		private static System.String SignonV2Template;

		/// <summary>
		/// Tokens for the MFA challenge request: slot 0 is its TRNUID and slot 1 the client date.
		/// </summary>
		private static System.String MfaTrnUidToken;

		private static System.String MfaClientDateToken;

		private static System.String MfaChallengeV1Template;

		private static System.String MfaChallengeV2Template;

		/// <summary>
		/// Tokens for the image request: slot 0 is its TRNUID and slot 1 the image reference.
		/// </summary>
		private static System.String ImageTrnUidToken;

		private static System.String ImageRefToken;

		private static System.String ImageRequestTemplate;

		/// <summary>
		/// Tokens for the PIN change request: TRNUID, user id and new password, in that order.
		/// </summary>
		private static System.String PinTrnUidToken;

		private static System.String PinUserIdToken;

		private static System.String PinNewPassToken;

		/// <summary>
		/// The PIN change template exists in one form only, with unclosed inner tags, and is used
		/// for every version.
		/// </summary>
		private static System.String PinChangeTemplate;

		/// <summary>
		/// Parsed view of the server reply; ParseResponse, ParseSecurityList and the status helpers
		/// move through it with path strings such as "STATUS/CODE" and "..".
		/// </summary>
		public MessageTagWriter Document;

		/// <summary>
		/// One escaper per template kind; Initialize and BuildRequest set their patterns from the
		/// version, so the version must be set before a request is built.
		/// </summary>
		private TildeEscaper headerEscaper = new TildeEscaper();

		private TildeEscaper signonEscaper = new TildeEscaper();

		private TildeEscaper pinChangeEscaper = new TildeEscaper();

		private TildeEscaper mfaChallengeEscaper = new TildeEscaper();

		private TildeEscaper imageRequestEscaper = new TildeEscaper();

		/// <summary>
		/// OFX version text; ResetProperties sets "102" and DownloadImage sets "211". It selects
		/// the template family and decides whether closing tags are added to optional elements.
		/// </summary>
		public TextBuffer Version2 = new TextBuffer();

		/// <summary>
		/// Pattern for dates written into requests (DTCLIENT) and for the output of ParseDateInto;
		/// the constructor sets it before Initialize runs.
		/// </summary>
		private TextBuffer ofxDateFormat = new TextBuffer();

		/// <summary>
		/// Display pattern used by TryFormatDate and ParseDateInto; the value "OFXDATE" passes text
		/// through unchanged, and FormatDateInto stores a default pattern here when it is empty.
		/// </summary>
		public TextBuffer DateFormat = new TextBuffer();

		/// <summary>
		/// Numeric format for FormatAmount; Initialize sets "G", and an empty value turns
		/// formatting off.
		/// </summary>
		private TextBuffer currencyFormat = new TextBuffer();

		private TextBuffer serverUrl = new TextBuffer();

		private TextBuffer userId = new TextBuffer();

		private TextBuffer userPassword = new TextBuffer();

		private TextBuffer fiOrganization = new TextBuffer();

		private TextBuffer fid = new TextBuffer();

		private TextBuffer appId = new TextBuffer();

		private TextBuffer appVersion = new TextBuffer();

		private TextBuffer recoveryCode = new TextBuffer();

		/// <summary>
		/// When non-empty, SendRequest writes the masked request to this path and then the
		/// response; ApplyOption "OFXLog" sets it.
		/// </summary>
		private TextBuffer ofxLogPath = new TextBuffer();

		/// <summary>
		/// File UIDs appear only in the V1 header; ResetProperties sets both to NONE.
		/// </summary>
		private TextBuffer oldFileUid = new TextBuffer();

		private TextBuffer newFileUid = new TextBuffer();

		/// <summary>
		/// Written into a SESSCOOKIE line in the signon block; it is separate from SignonCookie,
		/// which drives the image request.
		/// </summary>
		private TextBuffer sessionCookie = new TextBuffer();

		/// <summary>
		/// Emitted as a CLIENTUID line unmasked even when BuildRequest runs with includeCredentials
		/// false; ResetProperties does not clear it.
		/// </summary>
		private TextBuffer clientUid = new TextBuffer();

		private TextBuffer userCred1 = new TextBuffer();

		private TextBuffer userCred2 = new TextBuffer();

		private TextBuffer accessKey = new TextBuffer();

		private TextBuffer authToken = new TextBuffer();

		private TextBuffer newPassword = new TextBuffer();

		/// <summary>
		/// Scratch target for the GetResponseVar option; it is reused, so each read replaces the
		/// text from the one before.
		/// </summary>
		private TextBuffer responseVarBuffer = new TextBuffer();

		/// <summary>
		/// Shared target of GenerateGuid; BuildRequest copies the string out of it into a value
		/// array before the next GUID overwrites it.
		/// </summary>
		public TextBuffer GuidBuffer = new TextBuffer();

		/// <summary>
		/// Receives the full request text in SendRequest; GetRequestBody reuses it for the message
		/// sets alone.
		/// </summary>
		public TextBuffer OutputBuffer = new TextBuffer();

		public TextBuffer ResponseBody = new TextBuffer();

		/// <summary>
		/// Holds the last INFO or WARN status text from ProcessStatusElement; ResetBuffers clears
		/// it.
		/// </summary>
		public TextBuffer ServerMessage = new TextBuffer();

		/// <summary>
		/// Image reference for an image download; while it is non-empty, BuildRequest sends the
		/// image request in place of message sets.
		/// </summary>
		public TextBuffer SignonCookie = new TextBuffer();

		public TextBuffer ImageReference = new TextBuffer();

		internal StatementRouter SignonRecord = new StatementRouter();

		/// <summary>
		/// Disconnect calls ResetPhrase on it.
		/// </summary>
		internal ChallengePhrase ConnectionController = new ChallengePhrase();

		/// <summary>
		/// Indexed together with messageSetNames: entry i pairs a request type with its wrapper,
		/// e.g. entry 2 pairs INTRA with BANK, so several types share one wrapper name.
		/// </summary>
		private static System.String[] requestTypes;

		private static System.String[] messageSetNames;

		/// <summary>
		/// Culture format data captured once when the type initializes, so later culture changes
		/// are not seen by ParseDateInto.
		/// </summary>
		private static System.Globalization.DateTimeFormatInfo dateFormatInfo;

		private static System.Globalization.DateTimeStyles dateStyles;

		/// <summary>
		/// Checked by ValidateRequiredFields, which rejects it for a version that passes the "1"
		/// test.
		/// </summary>
		public bool IncludeImages;

		public bool Overwrite;

		/// <summary>
		/// Set by SendAndProcess, by a status code of 3000, or when ParseResponse finds a challenge
		/// block. While true, BuildRequest adds the MFA challenge request and skips message sets,
		/// and ParseResponse returns before ParseSecurityList.
		/// </summary>
		public bool MfaChallengeMode;

		/// <summary>
		/// BuildRequest emits MFA answers only when this is true, MfaAnswerList is non-empty and
		/// credentials are included.
		/// </summary>
		public bool SendMfaAnswers;

		/// <summary>
		/// Kept within 0 and 1 by SetStatementType.
		/// </summary>
		private int statementType;

		/// <summary>
		/// Static lock object guarding SequenceCounter across all instances.
		/// </summary>
		private static System.Object sequenceLock;

		/// <summary>
		/// Seeded from GetTimestamp in the static constructor and increased by one on each
		/// NextSequence call; every value seeds one GenerateGuid call.
		/// </summary>
		public static long SequenceCounter;

		private bool debugTrace;

		/// <summary>
		/// Lowercase digits, so generated GUIDs use a-f.
		/// </summary>
		private static char[] hexDigits;

		/// <summary>
		/// Set only when the owner implements IFireEvents; otherwise OnError and OnConnectionStatus
		/// do nothing.
		/// </summary>
		private IFireEvents eventSink = null;

		/// <summary>
		/// StatementRouter entries; AppendMessageSets reads them to build requests and
		/// ParseSecurityList updates or adds them from the reply.
		/// </summary>
		private ObjectList transactionList = new ObjectList();

		/// <summary>
		/// ChallengePhrase entries; ParseResponse appends parsed challenge phrases and
		/// AppendMfaAnswers writes them back as answers, in list order.
		/// </summary>
		public ObjectList MfaAnswerList = new ObjectList();

		/// <summary>
		/// Holds the bytes received by DownloadImage, which returns them and saves them to a file.
		/// </summary>
		internal TextBuffer ImageBuffer = new TextBuffer();

		/// <summary>
		/// Order matters: Document and eventSink are set first, then the OFX date pattern, then
		/// Initialize; an OfxException from Initialize is handed to P rather than thrown from the
		/// constructor.
		/// </summary>
		public OfxSession(System.Object owner, System.Object context) : base(owner, context)
		{
			Document = new MessageTagWriter(null, context);
			if (owner is IFireEvents)
			{
				eventSink = (IFireEvents)owner;
			}
			this.SetOfxDateFormat("YYYYMMddHHmmss.xxx[G:Z]");
			this.ix(0L);
			debugTrace = false;
			try
			{
				this.Initialize();
			}
			catch (OfxException error)
			{
				this.P(error);
			}
		}

		internal static long GetTimestamp()
		{
			return SystemClock.r();
		}

		/// <summary>
		/// Increments and reads under one static lock, so concurrent callers on any instance get
		/// distinct values; a counter at N returns N + 1 and stays there.
		/// </summary>
		private static long NextSequence()
		{
			lock (sequenceLock)
			{
				return SequenceCounter = SequenceCounter + 1L;
			}
		}

		/// <summary>
		/// Getters return the current text of their buffer; setters below forward the value to the
		/// matching buffer and pass back that call's int result.
		/// </summary>
		public System.String GetServerUrl()
		{
			return serverUrl.S();
		}

		public System.String GetFiOrganization()
		{
			return fiOrganization.S();
		}

		public System.String GetFid()
		{
			return fid.S();
		}

		public System.String GetAppId()
		{
			return appId.S();
		}

		public System.String GetAppVersion()
		{
			return appVersion.S();
		}

		public System.String GetVersion()
		{
			return Version2.S();
		}

		public System.String GetUserId()
		{
			return userId.S();
		}

		public System.String GetUserPassword()
		{
			return userPassword.S();
		}

		public System.String GetClientUid()
		{
			return clientUid.S();
		}

		public System.String GetUserCred1()
		{
			return userCred1.S();
		}

		public System.String GetUserCred2()
		{
			return userCred2.S();
		}

		public System.String GetAccessKey()
		{
			return accessKey.S();
		}

		public System.String GetAuthToken()
		{
			return authToken.S();
		}

		public System.String GetNewPassword()
		{
			return newPassword.S();
		}

		public System.String GetImageReference()
		{
			return ImageReference.S();
		}

		public int GetStatementType()
		{
			return statementType;
		}

		public bool GetIncludeImages()
		{
			return IncludeImages;
		}

		public ObjectList GetTransactionList()
		{
			return transactionList;
		}

		public System.String GetServerMessage()
		{
			return ServerMessage.S();
		}

		public System.String GetDateFormat()
		{
			return DateFormat.S();
		}

		public System.String GetOfxDateFormat()
		{
			return ofxDateFormat.S();
		}

		public System.String GetCurrencyFormat()
		{
			return currencyFormat.S();
		}

		public System.String GetResponseBody()
		{
			return ResponseBody.S();
		}

		/// <summary>
		/// Returns only the message sets, with no header, signon block or OFX wrapper; OutputBuffer
		/// is reused for this, so it no longer holds the full request stored by SendRequest.
		/// </summary>
		public System.String GetRequestBody()
		{
			OutputBuffer.f();
			this.AppendMessageSets(OutputBuffer, false);
			return OutputBuffer.S();
		}

		public int SetServerUrl(System.String value)
		{
			return serverUrl.H(value);
		}

		public int SetFiOrganization(System.String value)
		{
			return fiOrganization.H(value);
		}

		public int SetFid(System.String value)
		{
			return fid.H(value);
		}

		public int SetAppId(System.String value)
		{
			return appId.H(value);
		}

		public int SetAppVersion(System.String value)
		{
			return appVersion.H(value);
		}

		public int SetVersion(System.String value)
		{
			return Version2.H(value);
		}

		public int SetUserId(System.String value)
		{
			return userId.H(value);
		}

		public int SetUserPassword(System.String value)
		{
			return userPassword.H(value);
		}

		public int SetRecoveryCode(System.String value)
		{
			return recoveryCode.H(value);
		}

		public int SetOldFileUid(System.String value)
		{
			return oldFileUid.H(value);
		}

		public int SetNewFileUid(System.String value)
		{
			return newFileUid.H(value);
		}

		public int SetSessionCookie(System.String value)
		{
			return sessionCookie.H(value);
		}

		public int SetClientUid(System.String value)
		{
			return clientUid.H(value);
		}

		public int SetUserCred1(System.String value)
		{
			return userCred1.H(value);
		}

		public int SetUserCred2(System.String value)
		{
			return userCred2.H(value);
		}

		public int SetAccessKey(System.String value)
		{
			return accessKey.H(value);
		}

		public int SetAuthToken(System.String value)
		{
			return authToken.H(value);
		}

		public int SetNewPassword(System.String value)
		{
			return newPassword.H(value);
		}

		public int SetSignonCookie(System.String value)
		{
			return SignonCookie.H(value);
		}

		public int SetImageReference(System.String value)
		{
			return ImageReference.H(value);
		}

		/// <summary>
		/// Always returns 0.
		/// </summary>
		public int SetIncludeImages(bool value)
		{
			IncludeImages = value;
			return 0;
		}

		/// <summary>
		/// Accepts only 0 and 1; any other value, e.g. 2 or -1, throws code 202 and keeps the old
		/// value.
		/// </summary>
		public void SetStatementType(int value)
		{
			if (!(value < 0 ? false : value < 2))
			{
				throw new OfxException(202, "Statement type is invalid.");
			}
			statementType = value;
		}

		/// <summary>
		/// ResetProperties runs first, so connection settings go back to defaults before parsing; a
		/// response for which wi returns 0 throws 508. ResponseBody is set only after ParseResponse
		/// returns without throwing.
		/// </summary>
		public int ProcessResponse(System.String response)
		{
			this.ResetProperties();
			if (((IConfigurable)this).wi(response) == 0)
			{
				throw new OfxException(508, "No response available from the server.");
			}
			this.ParseResponse(response);
			ResponseBody.H(response);
			return 0;
		}

		public void SetDateFormat(System.String value)
		{
			DateFormat.H(value);
		}

		public void SetOfxDateFormat(System.String value)
		{
			ofxDateFormat.H(value);
		}

		public void SetCurrencyFormat(System.String value)
		{
			currencyFormat.H(value);
		}

		/// <summary>
		/// Selects the escaper patterns from the version, loads the PIN template and currency
		/// format, registers message tags, then resets properties. The version tests here run
		/// before ResetProperties sets "102"; BuildRequest repeats the same selection on every
		/// call, so templates follow the version at build time.
		/// </summary>
		private int Initialize()
		{
			SignonRecord = new StatementRouter();
			bool flag = !Version2.Gt("1");
			if (!flag)
			{
				// V1 templates are taken when the version passes the test against "1".
				headerEscaper.SetPattern(HeaderV1Template);
				signonEscaper.SetPattern(SignonV1Template);
				mfaChallengeEscaper.SetPattern(MfaChallengeV1Template);
			}
			else
			{
				// V2 templates are taken when it passes the test against "2"; a version that
				// passes neither leaves the patterns as they were.
				flag = !Version2.Gt("2");
				if (!flag)
				{
					headerEscaper.SetPattern(HeaderV2Template);
					signonEscaper.SetPattern(SignonV2Template);
					mfaChallengeEscaper.SetPattern(MfaChallengeV2Template);
					// The image template is loaded only when e returns 0 for the version and
					// "211", which is the version DownloadImage sets.
					flag = !(this.e(Version2.S(), "211") == 0);
					if (!flag)
					{
						imageRequestEscaper.SetPattern(ImageRequestTemplate);
					}
				}
			}
			// The PIN template is loaded for every version.
			pinChangeEscaper.SetPattern(PinChangeTemplate);
			this.SetCurrencyFormat("G");
			Document.RegisterMessageTags();
			this.ResetProperties();
			return 0;
		}

		/// <summary>
		/// Restores connection settings to defaults: empty strings, version "102", both file UIDs
		/// NONE, images off, statement type 0 and both MFA flags off. Client UID, USERCRED values,
		/// access key, auth token, SignonCookie, ImageReference and both lists are kept.
		/// </summary>
		private int ResetProperties()
		{
			Document.Reset();
			Document.wQ(true);
			Document.wS(true);
			Document.wj(true);
			this.SetServerUrl("");
			this.SetUserId("");
			this.SetUserPassword("");
			this.SetFiOrganization("");
			this.SetFid("");
			this.SetAppId("");
			this.SetVersion("102");
			this.SetAppVersion("");
			this.SetRecoveryCode("");
			this.SetOldFileUid("NONE");
			this.SetNewFileUid("NONE");
			this.SetSessionCookie("");
			this.SetNewPassword("");
			this.SetIncludeImages(false);
			this.SetStatementType(0);
			MfaChallengeMode = false;
			SendMfaAnswers = false;
			return 0;
		}

		/// <summary>
		/// Splits on commas and registers each piece as written; "A,B" registers A and B, while
		/// "A,,B" also registers an empty name because Split keeps empty entries and nothing trims
		/// spaces.
		/// </summary>
		private void AddExtraTags(System.String tags)
		{
			System.String[] parts;
			parts = tags.Split(",".ToCharArray());
			for (int index = 0; index < parts.Length; index++)
			{
				Document.RegisterTag(parts[index].ToString());
			}
		}

		/// <summary>
		/// Each branch tests the option name through b; f then decides between returning the
		/// current value as text and storing a new value read through d for flags or e for text. A
		/// store falls through to return IConfigurable.mu, and names matched by no branch go to the
		/// base class.
		/// </summary>
		protected internal override System.String ApplyOption(FieldCursor option)
		{
			bool other = !option.b("Overwrite");
			if (!other)
			{
				other = !option.f();
				if (!other)
				{
					return Overwrite ? "True" : "False";
				}
				Overwrite = option.d();
			}
			else
			{
				other = !option.b("OFXLog");
				if (!other)
				{
					other = !option.f();
					if (!other)
					{
						return ofxLogPath.S();
					}
					ofxLogPath.H(option.e());
				}
				else
				{
					other = !option.b("DebugTrace");
					if (!other)
					{
						other = !option.f();
						if (!other)
						{
							return debugTrace ? "True" : "False";
						}
						debugTrace = option.d();
					}
					else
					{
						other = !option.b("IncludeImages");
						if (!other)
						{
							other = !option.f();
							if (!other)
							{
								return IncludeImages ? "True" : "False";
							}
							IncludeImages = option.d();
						}
						else
						{
							other = !option.b("DateFormat");
							if (!other)
							{
								other = !option.f();
								if (!other)
								{
									return this.GetDateFormat();
								}
								this.SetDateFormat(option.e());
							}
							else
							{
								other = !option.b("OFXDateFormat");
								if (!other)
								{
									other = !option.f();
									if (!other)
									{
										return this.GetOfxDateFormat();
									}
									this.SetOfxDateFormat(option.e());
								}
								else
								{
									other = !option.b("CurrencyFormat");
									if (!other)
									{
										other = !option.f();
										if (!other)
										{
											return this.GetCurrencyFormat();
										}
										this.SetCurrencyFormat(option.e());
									}
									else
									{
										// Reading OFXData returns the raw reply through
										// OfxDecoder.Y; writing it parses the given text as a
										// reply through ProcessSignonResponse.
										other = !option.b("OFXData");
										if (!other)
										{
											other = !option.f();
											if (!other)
											{
												return OfxDecoder.Y(this.wK());
											}
											this.ProcessSignonResponse(option.e());
										}
										else
										{
											// Reading ExtraTags returns Document.CurrentPath(),
											// not the list of tags already added.
											other = !option.b("ExtraTags");
											if (!other)
											{
												other = !option.f();
												if (!other)
												{
													return Document.CurrentPath();
												}
												this.AddExtraTags(option.e());
											}
											else
											{
												other = !option.b("NewPassword");
												if (!other)
												{
													other = !option.f();
													if (!other)
													{
														return this.GetNewPassword();
													}
													this.SetNewPassword(option.e());
												}
												else
												{
													other = !option.b("ClientUId");
													if (!other)
													{
														other = !option.f();
														if (!other)
														{
															return this.GetClientUid();
														}
														this.SetClientUid(option.e());
													}
													else
													{
														other = !option.b("UserCred1A");
														if (!other)
														{
															other = !option.f();
															if (!other)
															{
																return this.GetUserCred1();
															}
															this.SetUserCred1(option.e());
														}
														else
														{
															other = !option.b("UserCred2A");
															if (!other)
															{
																other = !option.f();
																if (!other)
																{
																	return this.GetUserCred2();
																}
																this.SetUserCred2(option.e());
															}
															else
															{
																other = !option.b("AuthToken");
																if (!other)
																{
																	other = !option.f();
																	if (!other)
																	{
																		return this.GetAuthToken();
																	}
																	this.SetAuthToken(option.e());
																}
																else
																{
																	// ServerMessage is read-only here: a write returns
																	// mu and stores nothing.
																	other = !option.b("ServerMessage");
																	if (!other)
																	{
																		other = !option.f();
																		if (!other)
																		{
																			return this.GetServerMessage();
																		}
																		return IConfigurable.mu;
																	}
																	// GuiAvailable is passed to Document, when present,
																	// and then always to the base class.
																	other = !option.b("GuiAvailable");
																	if (!other)
																	{
																		other = Document == null;
																		if (!other)
																		{
																			Document.ApplyOption(option);
																		}
																		return base.ApplyOption(option);
																	}
																	// Unlike the other branches, GetResponseVar is
																	// handled only when f is false: the option value is
																	// a path into Document and the text found there is
																	// returned, or an empty string if the path is
																	// missing, since required is false.
																	other = !option.b("GetResponseVar") || option.f();
																	if (!other)
																	{
																		this.ReadElementInto(responseVarBuffer, Document, option.e(), false);
																		return responseVarBuffer.S();
																	}
																	return base.ApplyOption(option);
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
			return IConfigurable.mu;
		}

		/// <summary>
		/// Returns the input unchanged when currencyFormat or amount is empty, or when
		/// Decimal.Parse or ToString throws. Otherwise the number is parsed and reformatted with
		/// the current culture, e.g. format "N2" turns "1234.5" into "1,234.50" under an English
		/// (US) culture.
		/// </summary>
		public System.String FormatAmount(System.String amount)
		{
			bool skip = currencyFormat.r() <= 0;
			if (!skip)
			{
				skip = amount.Length <= 0;
				if (!skip)
				{
					try
					{
						amount = System.Decimal.Parse(amount).ToString(currencyFormat.S());
					}
					catch (System.Exception)
					{
					}
				}
			}
			return amount;
		}

		/// <summary>
		/// Reads OFX date text as fixed-width fields: year (4), then month, day, hour, minute and
		/// second (2 each), an optional ".xxx" millisecond part and an optional bracketed offset.
		/// Returns null for empty text, or when the text ends partway through a field: a
		/// 7-character text runs out while filling the day.
		/// </summary>
		public static OfxDateTime ParseDateValue(OfxDateTime date, TextBuffer text, bool[] hasOffset)
		{
			// A one-element array serves as an out flag; it stays false unless the bracketed
			// offset is read.
			hasOffset[0] = false;
			TextBuffer part;
			int pos;
			int field;
			int width;
			bool flag = !(text.r() == 0);
			if (!flag)
			{
				return null;
			}
			// A null date gets a new OfxDateTime, so callers may pass null and use the returned
			// object.
			flag = !(date == null);
			if (!flag)
			{
				date = new OfxDateTime();
			}
			part = new TextBuffer();
			pos = 0;
			field = 0;
			// The first field takes 4 characters; case 0 then drops the width to 2 for the fields
			// after it.
			width = 4;
			while (true)
			{
				flag = pos < text.r();
				if (!flag)
				{
					break;
				}
				// Fills part with the next characters up to the current width; if the text ends
				// first, the whole parse returns null, so a partly read field is never stored.
				while (true)
				{
					flag = part.r() < width;
					if (!flag)
					{
						break;
					}
					flag = !(pos == text.r());
					if (!flag)
					{
						return null;
					}
					part.V(text.Go(pos++));
				}
				switch (field)
				{
					case 0:
					{
						date.SetYear(part.e());
						width = 2;
						break;
					}

					case 1:
					{
						date.SetMonth(part.e());
						break;
					}

					case 2:
					{
						date.SetDay(part.e());
						break;
					}

					case 3:
					{
						date.SetHour(part.e());
						break;
					}

					case 4:
					{
						date.SetMinute(part.e());
						break;
					}

					// After the seconds, a '.' sets width 3 for milliseconds. A '[' skips
					// milliseconds: this increment and the one at the loop end move straight to
					// field 7, and width 0 stops the fixed-width read. Any other character leaves
					// width 2, so the next two characters are taken as milliseconds. If the text
					// ends here, the outer loop stops and the date is returned without an offset.
					case 5:
					{
						date.SetSecond(part.e());
						flag = pos >= text.r();
						if (!flag)
						{
							switch (text.Go(pos))
							{
								case '.':
								{
									pos++;
									width = 3;
									break;
								}

								case '[':
								{
									field++;
									pos++;
									width = 0;
									break;
								}
							}
						}
						break;
					}

					// After milliseconds, an optional '[' is stepped over; width 0 lets field 7
					// read up to a delimiter rather than a fixed count.
					case 6:
					{
						date.SetMillisecond(part.e());
						flag = pos >= text.r() || !(text.Go(pos) == '[');
						if (!flag)
						{
							pos++;
						}
						width = 0;
						break;
					}

					// Collects characters up to ':' or ']' as the offset, then steps over a ':'.
					// part.Z("00") chooses between dividing the parsed number by 100 (500 becomes
					// 5) and using it as it is; any zone name after the colon is never read.
					case 7:
					{
						while (true)
						{
							flag = pos < text.r() && text.Go(pos) != ':' && !(text.Go(pos) == ']');
							if (!flag)
							{
								break;
							}
							part.V(text.Go(pos++));
						}
						flag = pos >= text.r() || !(text.Go(pos) == ':');
						if (!flag)
						{
							pos++;
						}
						date.SetUtcOffset(part.Z("00") ? part.e() / 100 : part.e());
						hasOffset[0] = true;
						break;
					}
				}
				// Field 7 is the last one, so parsing stops there even if text remains, such as a
				// zone name and the closing ']'.
				flag = !(field == 7);
				if (!flag)
				{
					break;
				}
				// Moves on to the next field and reuses part for it.
				field++;
				part.f();
			}
			return date;
		}

		public System.String AppendFormattedDate(TextBuffer target, TextBuffer value)
		{
			return this.FormatDateInto(target, value.S());
		}

		/// <summary>
		/// An empty DateFormat is replaced by "MM/dd/yyyy HH:mm:ss" and keeps that value
		/// afterwards; the result of TryFormatDate is not checked, and the target text is returned
		/// either way.
		/// </summary>
		public System.String FormatDateInto(TextBuffer target, System.String value)
		{
			if (DateFormat.r() == 0)
			{
				DateFormat.H("MM/dd/yyyy HH:mm:ss");
			}
			this.TryFormatDate(target, value, DateFormat);
			return target.S();
		}

		/// <summary>
		/// Converts OFX date text to the given .NET pattern in local time. The raw value is copied
		/// through instead when the format is "OFXDATE", when ParseDateValue fails or when
		/// conversion or formatting throws. An empty value only empties the target and returns 0.
		/// </summary>
		public int TryFormatDate(TextBuffer target, System.String value, TextBuffer format)
		{
			target.f();
			TextBuffer source;
			OfxDateTime date;
			bool[] hasOffset;
			System.DateTime local;
			source = new TextBuffer();
			source.H(value);
			bool flag = !(source.r() == 0);
			if (!flag)
			{
				return 0;
			}
			flag = !(this.e(format.S(), "OFXDATE") == 0);
			if (!flag)
			{
				return target.H(value);
			}
			date = new OfxDateTime();
			hasOffset = new bool[1];
			flag = !(ParseDateValue(date, source, hasOffset) == null);
			if (!flag)
			{
				return target.H(value);
			}
			// With no bracketed offset in the text, RecomputeUtcOffset is tried and any exception
			// ignored, so conversion goes ahead with whatever offset the date already has.
			flag = hasOffset[0];
			if (!flag)
			{
				try
				{
					date.RecomputeUtcOffset();
				}
				catch (System.Exception)
				{
				}
			}
			try
			{
				// A pattern the DateTime formatter rejects lands in the catch and yields the raw
				// value.
				local = date.ToLocalDateTime();
				target.H(local.ToString(format.S()));
			}
			catch (System.Exception)
			{
				return target.H(value);
			}
			return 0;
		}

		/// <summary>
		/// The reverse of TryFormatDate: parses user date text and writes it in ofxDateFormat.
		/// "OFXDATE" copies it unchanged; an empty DateFormat uses DateTime.Parse with the current
		/// culture; otherwise ParseExact with the captured culture data and AllowWhiteSpaces, so
		/// leading and trailing spaces are accepted. Any exception inside the try becomes code 676.
		/// </summary>
		public int ParseDateInto(TextBuffer target, System.String value)
		{
			TextBuffer source;
			OfxDateTime date;
			source = new TextBuffer();
			source.H(value);
			target.f();
			bool flag = !(source.r() == 0);
			if (!flag)
			{
				return 0;
			}
			try
			{
				flag = !(this.e(DateFormat.S(), "OFXDATE") == 0);
				if (!flag)
				{
					return target.H(value);
				}
				flag = !(DateFormat.r() == 0);
				if (!flag)
				{
					date = new OfxDateTime(System.DateTime.Parse(value));
				}
				else
				{
					date = new OfxDateTime(System.DateTime.ParseExact(value, DateFormat.S(), dateFormatInfo, dateStyles));
				}
				target.f();
				date.FormatInto(target, ofxDateFormat.S());
			}
			catch
			{
				throw new OfxException(676, "Cannot parse date.");
			}
			return 0;
		}

		/// <summary>
		/// Writes what wK returns to path through OfxFileStream opened with false; an IOException
		/// while opening or writing becomes code 306, and errors on close are ignored.
		/// </summary>
		public void WriteDataFile(System.String path)
		{
			OfxFileStream stream = null;
			try
			{
				try
				{
					stream = new OfxFileStream(path, false);
					stream.P(this.wK());
				}
				catch (System.IO.IOException)
				{
					throw new OfxException(306, "Cannot create OFX data file.");
				}
			}
			finally
			{
				try
				{
					if (stream != null)
					{
						stream.C();
					}
				}
				catch (System.IO.IOException)
				{
				}
			}
		}

		/// <summary>
		/// Parser code 207 becomes 2002 and 201 becomes 2003, each with the original error passed
		/// to the new exception; other codes are passed into a new OfxException as they are.
		/// </summary>
		public void ProcessOfxResponse(System.String data)
		{
			try
			{
				this.ResetBuffers();
				Document.wL(data);
				this.ParseResponse(Document.wo());
				ResponseBody.H(Document.wo());
			}
			catch (OfxException error)
			{
				bool other = !(error.GetCode() == 207);
				if (!other)
				{
					throw new OfxException(error, 2002, "Invalid OFX response.");
				}
				other = !(error.GetCode() == 201);
				if (!other)
				{
					throw new OfxException(error, 2003, "OFX response contains unknown element tags.");
				}
				throw new OfxException(error);
			}
		}

		/// <summary>
		/// Builds a second copy of the request with includeCredentials false, so the log shows
		/// "******anon" where user id, password and credential values would be. The file is opened
		/// with false here and with true in WriteResponseLog, matching their error codes 306
		/// (create) and 304 (append).
		/// </summary>
		private void WriteRequestLog()
		{
			TextBuffer request;
			System.IO.TextWriter writer;
			request = new TextBuffer();
			this.BuildRequest(request, false);
			writer = null;
			try
			{
				writer = ThreadWaiter.GN(new OfxFileStream(ofxLogPath.S(), false));
				writer.Write("================= BEGIN OFX REQUEST =================\r\n\r\n");
				writer.Write(request.S());
				writer.Write("\r\n\r\n================== END OFX REQUEST ==================\r\n\r\n");
			}
			catch (System.IO.IOException)
			{
				throw new OfxException(306, "Cannot create OFX log file.");
			}
			finally
			{
				try
				{
					if (writer != null)
					{
						writer.Close();
					}
				}
				catch (System.IO.IOException)
				{
				}
			}
		}

		private void WriteResponseLog()
		{
			System.IO.TextWriter writer;
			writer = null;
			try
			{
				writer = ThreadWaiter.GN(new OfxFileStream(ofxLogPath.S(), true));
				writer.Write("\r\n\r\n================ BEGIN OFX RESPONSE =================\r\n\r\n");
				writer.Write(this.GetResponseString());
				writer.Write("\r\n\r\n================= END OFX RESPONSE ==================");
			}
			catch (System.IO.IOException)
			{
				throw new OfxException(304, "Cannot append to OFX log file.");
			}
			finally
			{
				try
				{
					if (writer != null)
					{
						writer.Close();
					}
				}
				catch (System.IO.IOException)
				{
				}
			}
		}

		/// <summary>
		/// Clears connection settings and the challenge phrase, then calls wH with 4.
		/// </summary>
		public virtual void Disconnect()
		{
			this.ResetProperties();
			ConnectionController.ResetPhrase();
			this.wH(4);
		}

		/// <summary>
		/// Clears Document and the response-side buffers only; unlike ResetProperties it leaves
		/// connection settings in place, so it can run between requests without losing them.
		/// </summary>
		public virtual int ResetBuffers()
		{
			Document.Reset();
			Document.wQ(true);
			Document.wS(true);
			Document.wj(true);
			ServerMessage.f();
			OutputBuffer.f();
			ResponseBody.f();
			return 0;
		}

		/// <summary>
		/// Builds a GUID-shaped string of 8-4-4-4-12 lowercase hex digits from a Random seeded with
		/// the next sequence value, so two calls in a row on any instance get different seeds. The
		/// bound 32767 leaves bit 15 clear, so the third digit of each four-digit group is 0-7.
		/// Always returns 0.
		/// </summary>
		public int GenerateGuid(TextBuffer target)
		{
			int result = 0;
			target.f();
			System.Random random = new System.Random((int)NextSequence());
			AppendHex(target, random.Next(System.Int32.MaxValue), 4);
			target.V('-');
			AppendHex(target, random.Next(32767), 2);
			target.V('-');
			AppendHex(target, random.Next(32767), 2);
			target.V('-');
			AppendHex(target, random.Next(32767), 2);
			target.V('-');
			AppendHex(target, random.Next(32767), 2);
			AppendHex(target, random.Next(System.Int32.MaxValue), 4);
			return result;
		}

		/// <summary>
		/// Emits count bytes, least significant byte first, each as its high then low hex digit;
		/// e.g. value 0x1234 with count 2 gives "3412".
		/// </summary>
		public static int AppendHex(TextBuffer target, int value, int count)
		{
			for (int index = 0; index < count; index++, value >>= 8)
			{
				target.V(hexDigits[(value >> 4) & 15]);
				target.V(hexDigits[value & 15]);
			}
			return 0;
		}

		/// <summary>
		/// Throws code 2000 for the first field for which wi returns 0, in the order user id,
		/// password, app id, app version and FI organization. Requesting images with a version that
		/// passes the "1" test throws 202.
		/// </summary>
		private void ValidateRequiredFields()
		{
			bool present = !(((IConfigurable)this).wi(this.GetUserId()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: OFX User Id is missing in the request.");
			}
			present = !(((IConfigurable)this).wi(this.GetUserPassword()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: OFX Password is missing in the request.");
			}
			present = !(((IConfigurable)this).wi(this.GetAppId()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: OFX Application Id is missing in the request.");
			}
			present = !(((IConfigurable)this).wi(this.GetAppVersion()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: OFX Application Version is missing in the request.");
			}
			present = !(((IConfigurable)this).wi(this.GetFiOrganization()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: FI Organization Name is missing in the request.");
			}
			present = !(((IConfigurable)this).wi(this.GetUserId()) == 0);
			if (!present)
			{
				throw new OfxException(2000, "Missing required field: OFX User Id is missing in the request.");
			}
			present = !this.GetIncludeImages() || !Version2.Gt("1");
			if (!present)
			{
				throw new OfxException(202, "Transaction Images are not available for OFX Version(s) 1.x.");
			}
		}

		/// <summary>
		/// Writes one MFACHALLENGEANSWER block per list entry, in list order; the inner closing
		/// tags are added only for a version that passes the "2" test, matching the V1 and V2
		/// styles. An empty list writes nothing.
		/// </summary>
		public void AppendMfaAnswers(TextBuffer target)
		{
			ChallengePhrase answer = null;
			int index = 0;
			while (true)
			{
				bool more = index < MfaAnswerList.r();
				if (!more)
				{
					break;
				}
				answer = (ChallengePhrase)MfaAnswerList.Z(index);
				target.U("<MFACHALLENGEANSWER>\r\n");
				target.U("<MFAPHRASEID>");
				target.U(answer.GetPhraseId());
				bool flag = !Version2.Gt("2");
				if (!flag)
				{
					target.U("</MFAPHRASEID>");
				}
				target.U("\r\n");
				target.U("<MFAPHRASEA>");
				target.U(answer.GetAnswer());
				flag = !Version2.Gt("2");
				if (!flag)
				{
					target.U("</MFAPHRASEA>");
				}
				target.U("\r\n");
				target.U("</MFACHALLENGEANSWER>\r\n");
				index++;
			}
		}

		/// <summary>
		/// Produces the header, "&lt;OFX&gt;", the signon block, then either the image request
		/// (SignonCookie set), nothing (MFA challenge mode) or the message sets, and finally
		/// "&lt;/OFX&gt;". With includeCredentials false, user id, password and the USERCRED,
		/// AUTHTOKEN and ACCESSKEY values become "******anon" and MFA answers are left out; FI
		/// organization, app id, session cookie and client UID stay real.
		/// </summary>
		public void BuildRequest(TextBuffer target, bool includeCredentials)
		{
			System.String[] headerValues;
			System.String[] signonValues;
			System.String[] pinValues;
			System.String[] mfaValues;
			System.String[] imageValues;
			TextBuffer fidTag;
			TextBuffer clientUidTag;
			TextBuffer cred1Tag;
			TextBuffer cred2Tag;
			TextBuffer authTokenTag;
			TextBuffer accessKeyTag;
			TextBuffer mfaAnswers;
			TextBuffer clientDate;
			TextBuffer sessionCookieTag;
			TextBuffer imageRequest;
			TextBuffer pinChange;
			TextBuffer mfaChallenge;
			bool flag = !Version2.Gt("1");
			if (!flag)
			{
				headerEscaper.SetPattern(HeaderV1Template);
				signonEscaper.SetPattern(SignonV1Template);
				mfaChallengeEscaper.SetPattern(MfaChallengeV1Template);
			}
			else
			{
				flag = !Version2.Gt("2");
				if (!flag)
				{
					headerEscaper.SetPattern(HeaderV2Template);
					signonEscaper.SetPattern(SignonV2Template);
					mfaChallengeEscaper.SetPattern(MfaChallengeV2Template);
					flag = !(this.e(Version2.S(), "211") == 0);
					if (!flag)
					{
						imageRequestEscaper.SetPattern(ImageRequestTemplate);
					}
				}
			}
			// Array sizes equal the token counts of each template: 3 header, 16 signon, 3 PIN
			// change, 2 MFA challenge and 2 image.
			headerValues = new System.String[3];
			signonValues = new System.String[16];
			pinValues = new System.String[3];
			mfaValues = new System.String[2];
			imageValues = new System.String[2];
			headerValues[0] = this.GetVersion();
			headerValues[1] = oldFileUid.S();
			headerValues[2] = newFileUid.S();
			flag = !includeCredentials;
			if (!flag)
			{
				signonValues[0] = this.GetUserId();
				signonValues[1] = this.GetUserPassword();
			}
			else
			{
				signonValues[0] = "******anon";
				signonValues[1] = "******anon";
			}
			signonValues[2] = this.GetFiOrganization();
			// Each optional element becomes one complete line or an empty string, so an unset
			// field leaves no tag at all; with fid "1234" and version "102" the slot holds
			// "<FID>1234\r\n" with no closing tag.
			fidTag = new TextBuffer();
			flag = fid.r() <= 0;
			if (!flag)
			{
				fidTag.H("<FID>");
				fidTag.U(fid.S());
				flag = !Version2.Gt("2");
				if (!flag)
				{
					fidTag.U("</FID>");
				}
				fidTag.U("\r\n");
			}
			signonValues[3] = fidTag.S();
			signonValues[4] = this.GetAppId();
			signonValues[5] = this.GetAppVersion();
			clientUidTag = new TextBuffer();
			flag = clientUid.r() <= 0;
			if (!flag)
			{
				clientUidTag.H("<CLIENTUID>");
				clientUidTag.U(clientUid.S());
				flag = !Version2.Gt("2");
				if (!flag)
				{
					clientUidTag.U("</CLIENTUID>");
				}
				clientUidTag.U("\r\n");
			}
			signonValues[8] = clientUidTag.S();
			cred1Tag = new TextBuffer();
			flag = userCred1.r() <= 0;
			if (!flag)
			{
				cred1Tag.H("<USERCRED1>");
				cred1Tag.U(includeCredentials ? userCred1.S() : "******anon");
				flag = !Version2.Gt("2");
				if (!flag)
				{
					cred1Tag.U("</USERCRED1>");
				}
				cred1Tag.U("\r\n");
			}
			signonValues[9] = cred1Tag.S();
			cred2Tag = new TextBuffer();
			flag = userCred2.r() <= 0;
			if (!flag)
			{
				cred2Tag.H("<USERCRED2>");
				cred2Tag.U(includeCredentials ? userCred2.S() : "******anon");
				flag = !Version2.Gt("2");
				if (!flag)
				{
					cred2Tag.U("</USERCRED2>");
				}
				cred2Tag.U("\r\n");
			}
			signonValues[10] = cred2Tag.S();
			authTokenTag = new TextBuffer();
			flag = authToken.r() <= 0;
			if (!flag)
			{
				authTokenTag.H("<AUTHTOKEN>");
				authTokenTag.U(includeCredentials ? authToken.S() : "******anon");
				flag = !Version2.Gt("2");
				if (!flag)
				{
					authTokenTag.U("</AUTHTOKEN>");
				}
				authTokenTag.U("\r\n");
			}
			signonValues[11] = authTokenTag.S();
			accessKeyTag = new TextBuffer();
			flag = accessKey.r() <= 0;
			if (!flag)
			{
				accessKeyTag.H("<ACCESSKEY>");
				accessKeyTag.U(includeCredentials ? accessKey.S() : "******anon");
				flag = !Version2.Gt("2");
				if (!flag)
				{
					accessKeyTag.U("</ACCESSKEY>");
				}
				accessKeyTag.U("\r\n");
			}
			signonValues[12] = accessKeyTag.S();
			mfaAnswers = new TextBuffer();
			// Answers go out only when SendMfaAnswers is set, the list is non-empty and
			// credentials are included; the masked build never carries them.
			flag = !SendMfaAnswers || !(MfaAnswerList.r() > 0) || !includeCredentials;
			if (!flag)
			{
				this.AppendMfaAnswers(mfaAnswers);
			}
			signonValues[13] = mfaAnswers.S();
			clientDate = new TextBuffer();
			// The client time is formatted once and reused by the MFA challenge request, so
			// DTCLIENT is the same in both places.
			OfxDateTime.FormatNow(clientDate, ofxDateFormat.S());
			signonValues[6] = clientDate.S();
			sessionCookieTag = new TextBuffer();
			flag = sessionCookie.r() <= 0;
			if (!flag)
			{
				sessionCookieTag.H("<SESSCOOKIE>");
				sessionCookieTag.U(sessionCookie.S());
				flag = !Version2.Gt("2");
				if (!flag)
				{
					sessionCookieTag.U("</SESSCOOKIE>");
				}
				sessionCookieTag.U("\r\n");
			}
			signonValues[7] = sessionCookieTag.S();
			// The image request gets a fresh TRNUID, with SignonCookie as IMAGEREF.
			imageRequest = new TextBuffer();
			flag = SignonCookie.r() <= 0;
			if (!flag)
			{
				this.GenerateGuid(GuidBuffer);
				imageValues[0] = GuidBuffer.S();
				imageValues[1] = SignonCookie.S();
				imageRequestEscaper.ExpandTokens(imageRequest, imageValues, 2, true);
			}
			// The PIN change reuses the user id slot, which may already be masked, and uses either
			// the new password or, when credentials are off, the masked password slot.
			pinChange = new TextBuffer();
			flag = newPassword.r() <= 0;
			if (!flag)
			{
				this.GenerateGuid(GuidBuffer);
				pinValues[0] = GuidBuffer.S();
				pinValues[1] = signonValues[0];
				flag = !includeCredentials;
				if (!flag)
				{
					pinValues[2] = this.GetNewPassword();
				}
				else
				{
					pinValues[2] = signonValues[1];
				}
				pinChangeEscaper.ExpandTokens(pinChange, pinValues, 3, true);
			}
			signonValues[14] = pinChange.S();
			mfaChallenge = new TextBuffer();
			flag = !MfaChallengeMode;
			if (!flag)
			{
				this.GenerateGuid(GuidBuffer);
				mfaValues[0] = GuidBuffer.S();
				mfaValues[1] = clientDate.S();
				mfaChallengeEscaper.ExpandTokens(mfaChallenge, mfaValues, 2, false);
			}
			signonValues[15] = mfaChallenge.S();
			// The header goes into target first; the signon block follows after the OFX opening
			// tag.
			headerEscaper.ExpandTokens(target, headerValues, 3, true);
			target.U("<OFX>\r\n");
			signonEscaper.ExpandTokens(target, signonValues, 16, false);
			// SignonCookie takes precedence: with it set, MFA challenge mode and the message sets
			// have no effect on the body.
			flag = SignonCookie.r() <= 0;
			if (!flag)
			{
				target.U(imageRequest.S());
			}
			else
			{
				flag = MfaChallengeMode;
				if (!flag)
				{
					this.AppendMessageSets(target, true);
				}
			}
			target.U("</OFX>");
		}

		/// <summary>
		/// Returns without writing when the path is empty or data.x() gives null. An existing file
		/// is refused with code 8 unless Overwrite is set; an open failure gives 303 if the file
		/// existed and 306 if not, and a write failure gives 304. The stream is closed before any
		/// error is thrown, and close errors are dropped.
		/// </summary>
		public void SaveFile(System.String path, TextBuffer data)
		{
			byte[] bytes = data.x();
			FileStreamBase stream;
			OfxException error;
			bool exists;
			bool flag = path.Length != 0 && bytes != null;
			if (!flag)
			{
				return;
			}
			stream = null;
			error = null;
			exists = new FileExistenceCheck(path).e();
			flag = Overwrite || !exists;
			if (!flag)
			{
				throw new OfxException(8, "File \"" + path + "\" exists and Overwrite is set to false.");
			}
			try
			{
				stream = new OfxFileStream(path);
			}
			catch (System.IO.IOException)
			{
				flag = !exists;
				if (!flag)
				{
					error = new OfxException(303, "Cannot open file \"" + path + "\".");
				}
				else
				{
					error = new OfxException(306, "Cannot create file \"" + path + "\".");
				}
			}
			flag = !(error == null);
			if (!flag)
			{
				try
				{
					stream.P(bytes);
				}
				catch (System.IO.IOException)
				{
					error = new OfxException(304, "Cannot write to file \"" + path + "\".");
				}
			}
			flag = stream == null;
			if (!flag)
			{
				try
				{
					stream.C();
				}
				catch (System.IO.IOException)
				{
				}
			}
			stream = null;
			flag = error == null;
			if (!flag)
			{
				throw new OfxException(error);
			}
		}

		/// <summary>
		/// For each of the 9 request types in order, if any router matches, writes one wrapper
		/// element around the messages of every matching router. Since several types share BANK,
		/// routers of STMT and INTRA produce two separate BANK wrappers. An empty list writes
		/// nothing.
		/// </summary>
		public virtual void AppendMessageSets(TextBuffer target, bool includeAll)
		{
			int index;
			int typeIndex;
			index = 0;
			typeIndex = 0;
			while (true)
			{
				bool more = typeIndex < 9;
				if (!more)
				{
					break;
				}
				bool found = false;
				StatementRouter router = null;
				for (index = 0; index < transactionList.r(); index++)
				{
					router = (StatementRouter)transactionList.Z(index);
					bool other = !(this.e(router.GetMatchedType(), requestTypes[typeIndex]) == 0);
					if (!other)
					{
						found = true;
						break;
					}
				}
				bool skip = !found;
				if (!skip)
				{
					target.U("<");
					target.U(messageSetNames[typeIndex]);
					target.U("");
					target.U(">\r\n");
					index = 0;
					while (true)
					{
						bool remaining = index < transactionList.r();
						if (!remaining)
						{
							break;
						}
						router = (StatementRouter)transactionList.Z(index);
						// Every router is checked for a TRNUID whenever any wrapper is written,
						// not only the routers that match, so one router without a TRNUID throws
						// 2000 as soon as any set is emitted.
						skip = !(((IConfigurable)this).wi(router.GetTrnUid()) == 0);
						if (!skip)
						{
							throw new OfxException(2000, "Missing required field: OFXRequest must contain a valid transaction id (TRNUID).");
						}
						skip = !(this.e(router.GetMatchedType(), requestTypes[typeIndex]) == 0);
						if (!skip)
						{
							target.U(router.GetCurrentMessage());
						}
						index++;
					}
					target.U("</");
					target.U(messageSetNames[typeIndex]);
					target.U("");
					target.U(">\r\n");
				}
				typeIndex++;
			}
		}

		/// <summary>
		/// Maps parser code 207 to 2002 and 201 to 2003 without keeping the original error; other
		/// OfxExceptions are rethrown.
		/// </summary>
		public void ProcessSignonResponse(System.String response)
		{
			try
			{
				this.ResetBuffers();
				this.ParseResponse(response);
				ResponseBody.H(response);
			}
			catch (OfxException error)
			{
				int code = error.GetCode();
				bool other = !(code == 207);
				if (!other)
				{
					throw new OfxException(2002, "Invalid OFX response.");
				}
				other = !(code == 201);
				if (!other)
				{
					throw new OfxException(2003, "OFX response contains unknown element tags.");
				}
				throw error;
			}
		}

		/// <summary>
		/// Sets MfaChallengeMode before sending, so BuildRequest adds the MFA challenge request and
		/// leaves out message sets.
		/// </summary>
		public int SendAndProcess()
		{
			MfaChallengeMode = true;
			this.ValidateRequiredFields();
			return this.SendRequest();
		}

		/// <summary>
		/// Sets the version to "211" and SignonCookie to imageRef, so BuildRequest emits only the
		/// image request; both settings remain after the call. An empty format means OPAQUE; any
		/// other format sends nothing and returns ImageBuffer as set by the first line.
		/// </summary>
		public byte[] DownloadImage(System.String imageRef, System.String format)
		{
			ImageBuffer.H(IConfigurable.mu);
			TextBuffer fileName = new TextBuffer();
			fileName.H(this.GetImageReference());
			this.SetVersion("211");
			this.SetSignonCookie(imageRef);
			this.ValidateRequiredFields();
			int code;
			TextBuffer message;
			bool other = !(((IConfigurable)this).wi(format) == 0);
			if (!other)
			{
				format = "OPAQUE";
			}
			other = !(this.e(format, "OPAQUE") == 0);
			if (!other)
			{
				this.SendRequest();
				ImageBuffer.b(this.wK());
				// When wL does not give "application/x-ofx" and ImageReference was non-empty, an
				// extension is chosen from the wL value and the bytes are saved under that name;
				// an unlisted type adds no extension. With an empty ImageReference the bytes are
				// only returned.
				other = this.e(this.wL(), "application/x-ofx") == 0 || !(fileName.r() > 0);
				if (!other)
				{
					other = !(this.e(this.wL(), "image/jpeg") == 0);
					if (!other)
					{
						fileName.U(".jpeg");
					}
					else
					{
						other = !(this.e(this.wL(), "image/tiff") == 0);
						if (!other)
						{
							fileName.U(".tiff");
						}
						else
						{
							other = !(this.e(this.wL(), "image/png") == 0);
							if (!other)
							{
								fileName.U(".png");
							}
							else
							{
								other = !(this.e(this.wL(), "Application/pdf") == 0);
								if (!other)
								{
									fileName.U(".pdf");
								}
							}
						}
					}
					this.SaveFile(fileName.S(), ImageBuffer);
				}
				else if (this.e(this.wL(), "application/x-ofx") == 0)
				{
					code = 2001;
					message = new TextBuffer();
					other = !(this.e(ImageBuffer.S(), "OFX-STATUS=15000") == 0);
					if (!other)
					{
						code = 15000;
						message.H("Must change USERPASS.");
					}
					else
					{
						other = !(this.e(ImageBuffer.S(), "OFX-STATUS=15500") == 0);
						if (!other)
						{
							code = 15500;
							message.H("Signon Invalid.");
						}
						else
						{
							other = !(this.e(ImageBuffer.S(), "OFX-STATUS=15502") == 0);
							if (!other)
							{
								code = 15502;
								message.H("USERPASS Lockout.");
							}
							else
							{
								other = !(this.e(ImageBuffer.S(), "OFX-STATUS=16510") == 0);
								if (!other)
								{
									code = 16510;
									message.H("Image not available yet. Try again later.");
								}
								else
								{
									other = !(this.e(ImageBuffer.S(), "OFX-STATUS=16511") == 0);
									if (!other)
									{
										code = 16511;
										message.H("Image expired.");
									}
									else
									{
										other = !(this.e(ImageBuffer.S(), "OFX-STATUS=16512") == 0);
										if (!other)
										{
											code = 16512;
											message.H("Image Reference Identifier not found.");
										}
										else
										{
											other = !(this.e(ImageBuffer.S(), "OFX-STATUS=16513") == 0);
											if (!other)
											{
												code = 16513;
												message.H("Image server is not available. Try again later.");
											}
										}
									}
								}
							}
						}
					}
					throw new OfxException(code, message.S());
				}
			}
			return ImageBuffer.x();
		}

		/// <summary>
		/// Builds a masked trace copy when debugTrace is on and the real request with credentials,
		/// passes its bytes to ParseResponseBytes and keeps its text in OutputBuffer. The request
		/// log and the field check both run before NZ is called with the server URL. The response
		/// log is written in a finally block, so it is written even when NZ throws. Parser codes
		/// 207 and 201 become 2002 and 2003.
		/// </summary>
		public int SendRequest()
		{
			TextBuffer request = new TextBuffer();
			base.wZ("application/x-ofx");
			this.ResetBuffers();
			TextBuffer trace = new TextBuffer();
			bool flag = !debugTrace;
			if (!flag)
			{
				this.BuildRequest(trace, false);
			}
			this.BuildRequest(request, true);
			System.String response;
			int code;
			flag = !debugTrace;
			if (!flag)
			{
				this.LogEvent("REQUEST", 0, trace.S());
			}
			Document.Reset();
			Document.wQ(true);
			Document.wS(true);
			Document.wj(true);
			flag = !debugTrace;
			if (!flag)
			{
				this.LogEvent("REQUEST", 0, trace.S());
			}
			this.ParseResponseBytes(request);
			OutputBuffer.H(request.S());
			flag = ofxLogPath.r() <= 0;
			if (!flag)
			{
				this.WriteRequestLog();
			}
			// Validation comes after the request log, so a request missing required fields is
			// still logged before code 2000 is thrown.
			this.ValidateRequiredFields();
			try
			{
				this.NZ(this.GetServerUrl());
			}
			finally
			{
				flag = ofxLogPath.r() <= 0;
				if (!flag)
				{
					this.WriteResponseLog();
				}
			}
			response = this.GetResponseString();
			flag = !debugTrace;
			if (!flag)
			{
				this.LogEvent("RESPONSE", 0, response);
			}
			// Returns 0 whenever parsing completes; every failure leaves as an exception.
			code = 0;
			try
			{
				this.ParseResponse(response);
				ResponseBody.H(response);
				this.No(false);
			}
			catch (OfxException error)
			{
				code = error.GetCode();
				flag = !(code == 207);
				if (!flag)
				{
					throw new OfxException(2002, "Invalid OFX response.");
				}
				flag = !(code == 201);
				if (!flag)
				{
					throw new OfxException(2003, "OFX response contains unknown element tags.");
				}
				throw error;
			}
			return code;
		}

		/// <summary>
		/// Captures text from the current Document position when wf("") holds, then visits each
		/// child. For a child whose name passes the test against a message-set name, each of its
		/// children passing the paired request type, INTRA or INTER has its TRNUID read and matched
		/// to a router; a new router is appended when none matches. The router then gets the TRNUID
		/// and the text from Document.wo as its account id.
		/// </summary>
		public virtual int ParseSecurityList()
		{
			TextBuffer securities = new TextBuffer();
			TextBuffer wrapped = new TextBuffer();
			TextBuffer trnUid;
			TextBuffer path;
			int index;
			int setIndex;
			int itemIndex;
			bool found;
			StatementRouter router;
			int listIndex;
			StatementRouter created;
			bool flag = !Document.wf("");
			if (!flag)
			{
				Document.we("");
				securities.H(Document.wo());
				Document.we("..");
			}
			trnUid = new TextBuffer();
			path = new TextBuffer();
			index = 1;
			while (true)
			{
				flag = index <= Document.wS();
				if (!flag)
				{
					break;
				}
				path.H("[");
				path.K(index);
				path.U("]");
				Document.we(path.S());
				path.H(Document.wL());
				for (setIndex = 0; setIndex < 9; setIndex++)
				{
					flag = !path.Gt(messageSetNames[setIndex]);
					if (!flag)
					{
						for (itemIndex = 1; itemIndex <= Document.wS(); itemIndex++)
						{
							path.H("[");
							path.K(itemIndex);
							path.U("]");
							Document.we(path.S());
							path.H(Document.wL());
							flag = !path.Gt(requestTypes[setIndex]) && !path.Gt("INTRA") && !path.Gt("INTER");
							if (!flag)
							{
								Document.we("TRNUID");
								trnUid.H(Document.wf());
								Document.we("..");
								found = false;
								router = null;
								// The loop checks found after each increment, so router stays on
								// the matching entry; when TRNUIDs repeat in the list only the
								// first is updated.
								for (listIndex = 0; (listIndex < transactionList.r()) && !found; listIndex++)
								{
									router = (StatementRouter)transactionList.Z(listIndex);
									found = this.e(trnUid.S(), router.GetTrnUid()) == 0;
								}
								flag = found;
								if (!flag)
								{
									created = new StatementRouter();
									transactionList.Add(created);
									router = (StatementRouter)transactionList.e();
								}
								router.SetAccountId(Document.wo());
								router.SetTrnUid(trnUid.S());
								Document.we("..");
								flag = !path.Gt("");
								if (!flag)
								{
									wrapped.H("<INVSECLIST>");
									wrapped.U(router.GetAccountId());
									wrapped.U(securities.S());
									wrapped.U("</INVSECLIST>");
									router.SetAccountId(wrapped.S());
									router.SetAccountType(securities.S());
								}
							}
						}
					}
				}
				Document.we("../");
				index++;
			}
			return 0;
		}

		/// <summary>
		/// Reloads Document from the response, checks the signon status and reads FI ORG, FID and
		/// ACCESSKEY into the session buffers. Challenge phrases are appended to MfaAnswerList, and
		/// MFA mode returns 0 without ParseSecurityList.
		/// </summary>
		public int ParseResponse(System.String response)
		{
			TextBuffer indexPath;
			ChallengePhrase phrase;
			ChallengePhrase current;
			Document.Reset();
			Document.wQ(true);
			Document.wS(true);
			Document.wj(true);
			Document.RegisterMessageTags();
			Document.wx(response);
			Document.we("/");
			bool flag = !Document.wf("");
			if (!flag)
			{
				// A non-zero status with a severity other than INFO or WARN throws here, before
				// any FI field is read.
				this.ProcessStatusElement("SIGNONMSGSRSV1/SONRS/", true);
				this.ReadElementInto(fiOrganization, Document, "SIGNONMSGSRSV1/SONRS/FI/ORG", false);
				// The relative path "../FID" works because ReadElementInto left the position at
				// the ORG element when it was found.
				this.ReadElementInto(fid, Document, "../FID", false);
				flag = fiOrganization.r() <= 0 && !(fid.r() > 0);
				if (!flag)
				{
					Document.we("/OFX");
				}
				this.ReadElementInto(accessKey, Document, "SIGNONMSGSRSV1/SONRS/ACCESSKEY", false);
				flag = accessKey.r() <= 0;
				if (!flag)
				{
					Document.we("/OFX");
				}
			}
			flag = !Document.wf("");
			if (!flag)
			{
				MfaChallengeMode = true;
				Document.we("");
				this.ProcessStatusElement("MFACHALLENGETRNRS/", true);
				Document.we("");
				// The [n] index is the list size plus one; with an empty list the loop reads [1],
				// [2] and so on until wf reports the path missing.
				indexPath = new TextBuffer();
				while (true)
				{
					indexPath.H("[");
					indexPath.K(MfaAnswerList.r() + 1);
					indexPath.U("]");
					flag = Document.wf(indexPath.S());
					if (!flag)
					{
						break;
					}
					phrase = new ChallengePhrase();
					MfaAnswerList.Add(phrase);
					current = (ChallengePhrase)MfaAnswerList.e();
					Document.we(indexPath.S());
					current.ReadPhrase(Document);
					Document.we("..");
				}
			}
			flag = !MfaChallengeMode;
			if (!flag)
			{
				return 0;
			}
			return this.ParseSecurityList();
		}

		/// <summary>
		/// Passes the bytes of request to wP; SendRequest calls it with the full built request
		/// before contacting the server.
		/// </summary>
		public void ParseResponseBytes(TextBuffer request)
		{
			this.wP(request.x());
		}

		public int ProcessStatusBlock(System.String path)
		{
			return this.ProcessStatusElement(path, false);
		}

		/// <summary>
		/// Reads STATUS/CODE, SEVERITY and MESSAGE under path; a missing MESSAGE falls back to
		/// GetStatusMessage. Code 0 changes nothing. INFO or WARN raises OnError and stores
		/// "SEVERITY: message" in ServerMessage; any other severity throws 2001, e.g. code 15500
		/// with severity ERROR gives "OFX server error (15500): " plus the message. Code 3000 also
		/// turns on MfaChallengeMode.
		/// </summary>
		public int ProcessStatusElement(System.String path, bool restorePosition)
		{
			TextBuffer savedPath;
			int code;
			System.String message;
			TextBuffer severity;
			TextBuffer text;
			savedPath = new TextBuffer();
			savedPath.H(Document.wr());
			bool flag = ((IConfigurable)this).wi(path) <= 0;
			if (!flag)
			{
				Document.we(path);
			}
			// With restorePosition true the saved position is the one before moving to path, so
			// the caller's position comes back; with false it is path itself.
			flag = restorePosition;
			if (!flag)
			{
				savedPath.H(Document.wr());
			}
			code = 0;
			message = "";
			severity = new TextBuffer();
			text = new TextBuffer();
			flag = !Document.wf("STATUS/CODE");
			if (!flag)
			{
				Document.we("STATUS/CODE");
				code = this.wY(Document.wf());
			}
			flag = !Document.wf("../SEVERITY");
			if (!flag)
			{
				Document.we("../SEVERITY");
				severity.U(Document.wf());
			}
			flag = !Document.wf("../MESSAGE");
			if (!flag)
			{
				Document.we("../MESSAGE");
				message = Document.wf();
			}
			else
			{
				message = GetStatusMessage(code);
			}
			flag = !(code == 3000);
			if (!flag)
			{
				MfaChallengeMode = true;
			}
			flag = code == 0;
			if (!flag)
			{
				flag = this.e(severity.S(), "INFO") != 0 && this.e(severity.S(), "WARN") != 0;
				if (!flag)
				{
					text.U(severity.S());
					text.U(": ");
					text.U(message);
					this.OnError(code, text.S());
					ServerMessage.GN(text);
				}
				else
				{
					text.U("OFX server error (");
					text.K(code);
					text.U("): ");
					text.U(message);
					throw new OfxException(2001, text.S());
				}
			}
			Document.we(savedPath.S());
			return 0;
		}

		/// <summary>
		/// Copies the text at path into target and leaves the reader there, so later relative paths
		/// start from it. A missing element stores an empty string, or throws 2000 when required is
		/// true.
		/// </summary>
		public void ReadElementInto(TextBuffer target, OfxReader reader, System.String path, bool required)
		{
			bool missing = !reader.wf(path);
			if (!missing)
			{
				reader.we(path);
				target.H(reader.wf());
			}
			else
			{
				missing = !required;
				if (!missing)
				{
					throw new OfxException(2000, "Expected element missing from server response.");
				}
				target.H("");
			}
		}

		/// <summary>
		/// Returns the 1-based index of the first child under path whose wL value e matches name,
		/// or 0 when none does or any OfxException occurs; each probe steps back with "..", so a
		/// normal finish leaves the reader at path.
		/// </summary>
		public int FindElementIndex(OfxReader reader, System.String path, System.String name)
		{
			int result;
			int count;
			result = 0;
			count = 0;
			try
			{
				reader.we(path);
				count = reader.wS();
				int index = 1;
				while (true)
				{
					bool more = index <= count;
					if (!more)
					{
						break;
					}
					System.String indexPath = "[" + index + "]";
					reader.we(indexPath);
					bool other = !(this.e(reader.wL(), name) == 0);
					if (!other)
					{
						result = index;
						reader.we("..");
						break;
					}
					reader.we("..");
					index++;
				}
				return result;
			}
			catch (OfxException)
			{
				return 0;
			}
		}

		/// <summary>
		/// Fallback text for status codes when the reply has no MESSAGE element; any code not
		/// listed gives "Unknown server error.".
		/// </summary>
		private static System.String GetStatusMessage(int code)
		{
			switch (code)
			{
				case 1:
					return "Client is up-to-date .";
				case 2000:
					return "General error";
				case 2001:
					return "Invalid account";
				case 2002:
					return "General account error";
				case 2003:
					return "Account not found";
				case 2004:
					return "Account closed";
				case 2005:
					return "Account not authorized";
				case 2006:
					return "Source account not found";
				case 2007:
					return "Source account closed";
				case 2008:
					return "Source account not authorized";
				case 2009:
					return "Destination account not found";
				case 2010:
					return "Destination account closed";
				case 2011:
					return "Destination account not authorized";
				case 2012:
					return "Invalid amount";
				case 2014:
					return "Date too soon";
				case 2015:
					return "Date too far in future";
				case 2016:
					return "Already committed";
				case 2017:
					return "Already canceled";
				case 2018:
					return "Unknown server ID";
				case 2019:
					return "Duplicate request";
				case 2020:
					return "Invalid date";
				case 2021:
					return "Unsupported version";
				case 2022:
					return "Invalid TAN";
				case 2023:
					return "Unknown FITID. BILLID not found in the billing message sets.";
				case 2025:
					return "Branch ID missing. This is required for this country system.";
				case 2026:
					return "Bank name does not match Bank ID.";
				case 2027:
					return "Invalid date range.";
				case 2028:
					return "Requested element unknown (WARNING). One or more elements of the request were not recognized by the server or the server (as noted in the FI Profile) does not support the elements. The server executed the element transactions it understood and supported.";
				case 3000:
					return "MFA Challenge authentication required. User credentials are correct, but further authentication is required by your FI. Please call RequestChallengeQuestions method in FIProfile component.";
				case 3001:
					return "MFA Challenge answers contain invalid information.";
				case 6500:
					return "<REJECTIFMISSING>Y invalid without <TOKEN>.";
				case 6501:
					return "Embedded transactions in request failed to process: Out of date (WARNING). <REJECTIFMISSING>Y and embedded transactions appeared in the request sync wrapper and the provided <TOKEN> was out of date.";
				case 6502:
					return "Unable to process embedded transaction due to out-of-date Token.";
				case 10000:
					return "Stop check in process (INFO).";
				case 10500:
					return "Too many checks to process";
				case 10501:
					return "Invalid payee";
				case 10502:
					return "Invalid payee address";
				case 10503:
					return "Invalid payee account number";
				case 10504:
					return "Insufficient funds";
				case 10505:
					return "Cannot modify element";
				case 10506:
					return "Cannot modify source account";
				case 10507:
					return "Cannot modify destination account";
				case 10508:
					return "Invalid frequency";
				case 10509:
					return "Model already canceled";
				case 10510:
					return "Invalid payee ID";
				case 10511:
					return "Invalid payee city";
				case 10512:
					return "Invalid payee state";
				case 10513:
					return "Invalid payee postal code";
				case 10514:
					return "Bank payment already processed";
				case 10515:
					return "Payee not modifiable by client";
				case 10516:
					return "Wire beneficiary invalid";
				case 10517:
					return "Invalid payee name";
				case 10518:
					return "Unknown model ID";
				case 10519:
					return "Invalid payee list ID";
				case 10600:
					return "Table type not found. The specified table type is not recognized or does not exist.";
				case 12250:
					return "Investment transaction download not supported";
				case 12251:
					return "Investment position download not supported";
				case 12252:
					return "Investment positions for specified date not available";
				case 12253:
					return "Investment open order download not supported";
				case 12254:
					return "Investment balances download not supported";
				case 12255:
					return "401(k) not available for this account.";
				case 12500:
					return "One or more securities not found";
				case 13000:
					return "User ID & password will be sent out-of-band (INFO)";
				case 13500:
					return "Unable to enroll user";
				case 13501:
					return "User already enrolled";
				case 13502:
					return "Invalid service";
				case 13503:
					return "Cannot change user information";
				case 13504:
					return "FI information is missing or invalid in <SONRQ>.";
				case 14500:
					return "1099 forms not available for the tax year requested.";
				case 14501:
					return "1099 forms not available for user ID.";
				case 14600:
					return "W2 forms not available for the tax year requested.";
				case 14601:
					return "W2 forms not available for user ID.";
				case 14700:
					return "1098 forms not available for the tax year requested.";
				case 14701:
					return "1098 forms not available for user ID.";
				case 15000:
					return "Must change user password";
				case 15500:
					return "Signon (user ID or password) invalid";
				case 15501:
					return "Customer account already in use";
				case 15502:
					return "USERPASS lockout";
				case 15503:
					return "Could not change password";
				case 15504:
					return "Could not provide random data";
				case 15505:
					return "Server does not support the country specified in the <COUNTRY> field of the <SONRQ> aggregate.";
				case 15506:
					return "Empty signon transaction not supported.";
				case 15507:
					return "Signon invalid without supporting pin change request.";
				case 15508:
					return "Transaction not authorized.";
				case 15509:
					return "Multiple accounts not supported . 1-Way server does not support returning multiple accounts in response.";
				case 15510:
					return "CLIENTUID error.";
				case 15511:
					return "User should contact financial institution.";
				case 15512:
					return "OFX server requires AUTHTOKEN in signon during the next session.";
				case 15513:
					return "AUTHTOKEN invalid.";
				case 16500:
					return "HTML not allowed";
				case 16501:
					return "Unknown mail To:";
				case 16502:
					return "Invalid URL";
				case 16503:
					return "Unable to get URL";
				case 16510:
					return "Image not available yet. Try again later.";
				case 16511:
					return "Image expired and is no longer available.";
				case 16512:
					return "Image Reference Identifier not found.";
				case 16513:
					return "Image server not available. Try again later.";
				default:
					return "Unknown server error.";
			}
		}

		/// <summary>
		/// Returns the same text as reading the OFXData option.
		/// </summary>
		public System.String GetResponseString()
		{
			return OfxDecoder.Y(this.wK());
		}

		/// <summary>
		/// The extra argument is not forwarded; without an event sink the call does nothing.
		/// </summary>
		public override void OnConnectionStatus(System.String eventName, int code, System.String description, System.String extra)
		{
			if (eventSink != null)
			{
				eventSink.FireConnectionStatus(eventName, code, description);
			}
		}

		public virtual void OnError(int code, System.String description)
		{
			if (eventSink != null)
			{
				eventSink.FireError(code, description);
			}
		}

		/// <summary>
		/// Passes an empty extra argument.
		/// </summary>
		public void LogEvent(System.String eventName, int code, System.String description)
		{
			this.OnConnectionStatus(eventName, code, description, "");
		}

		static OfxSession()
		{
			// Tokens are assigned before the templates that concatenate them; C# treats a null
			// string as empty in concatenation, so moving a template above its tokens would
			// silently drop those slots.
			VersionToken = "~0~";
			OldFileUidToken = "~1~";
			NewFileUidToken = "~2~";

			HeaderV1Template = "OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:" + VersionToken + "\r\nSECURITY:NONE\r\nENCODING:USASCII\r\nCHARSET:1252\r\nCOMPRESSION:NONE\r\nOLDFILEUID:" + OldFileUidToken + "\r\nNEWFILEUID:" + NewFileUidToken + "\r\n\r\n";
			HeaderV2Template = "<?OFX OFXHEADER=\"200\" VERSION=\"" + VersionToken + "\" SECURITY=\"NONE\" OLDFILEUID=\"NONE\" NEWFILEUID=\"NONE\"?>\r\n";
			UserIdToken = "~0~";
			UserPassToken = "~1~";
			OrgToken = "~2~";
			FidToken = "~3~";
			AppIdToken = "~4~";
			AppVerToken = "~5~";
			ClientDateToken = "~6~";
			SessionCookieToken = "~7~";
			ClientUidToken = "~8~";
			UserCred1Token = "~9~";
			UserCred2Token = "~10~";
			AuthTokenToken = "~11~";
			AccessKeyToken = "~12~";
			MfaAnswersToken = "~13~";
			PinChangeToken = "~14~";
			MfaChallengeToken = "~15~";

			SignonV1Template = "<SIGNONMSGSRQV1>\r\n<SONRQ>\r\n<DTCLIENT>" + ClientDateToken + "\r\n<USERID>" + UserIdToken + "\r\n<USERPASS>" + UserPassToken + "\r\n<LANGUAGE>ENG\r\n<FI>\r\n<ORG>" + OrgToken + "\r\n" + FidToken + "</FI>\r\n" + SessionCookieToken + "<APPID>" + AppIdToken + "\r\n<APPVER>" + AppVerToken + "\r\n" + ClientUidToken + UserCred1Token + UserCred2Token + AuthTokenToken + AccessKeyToken + MfaAnswersToken + "</SONRQ>\r\n" + PinChangeToken + MfaChallengeToken + "</SIGNONMSGSRQV1>\r\n";
			SignonV2Template = "<SIGNONMSGSRQV1>\r\n<SONRQ>\r\n<DTCLIENT>" + ClientDateToken + "</DTCLIENT>\r\n<USERID>" + UserIdToken + "</USERID>\r\n<USERPASS>" + UserPassToken + "</USERPASS>\r\n<LANGUAGE>ENG</LANGUAGE>\r\n<FI>\r\n<ORG>" + OrgToken + "</ORG>\r\n" + FidToken + "</FI>\r\n" + SessionCookieToken + "<APPID>" + AppIdToken + "</APPID>\r\n<APPVER>" + AppVerToken + "</APPVER>\r\n" + ClientUidToken + UserCred1Token + UserCred2Token + AuthTokenToken + AccessKeyToken + MfaAnswersToken + "</SONRQ>\r\n" + PinChangeToken + MfaChallengeToken + "</SIGNONMSGSRQV1>\r\n";
			MfaTrnUidToken = "~0~";
			MfaClientDateToken = "~1~";

			MfaChallengeV1Template = "<MFACHALLENGETRNRQ>\r\n<TRNUID>" + MfaTrnUidToken + "\r\n<MFACHALLENGERQ>\r\n<DTCLIENT>" + MfaClientDateToken + "\r\n</MFACHALLENGERQ>\r\n</MFACHALLENGETRNRQ>\r\n";
			MfaChallengeV2Template = "<MFACHALLENGETRNRQ>\r\n<TRNUID>" + MfaTrnUidToken + "</TRNUID>\r\n<MFACHALLENGERQ>\r\n<DTCLIENT>" + MfaClientDateToken + "</DTCLIENT>\r\n</MFACHALLENGERQ>\r\n</MFACHALLENGETRNRQ>\r\n";
			ImageTrnUidToken = "~0~";
			ImageRefToken = "~1~";

			ImageRequestTemplate = "<IMAGEMSGSRQV1>\r\n<IMAGETRNRQ>\r\n<TRNUID>" + ImageTrnUidToken + "</TRNUID>\r\n<IMAGERQ>\r\n<IMAGEREF>" + ImageRefToken + "</IMAGEREF>\r\n</IMAGERQ>\r\n</IMAGETRNRQ>\r\n</IMAGEMSGSRQV1>\r\n";
			PinTrnUidToken = "~0~";
			PinUserIdToken = "~1~";
			PinNewPassToken = "~2~";

			PinChangeTemplate = "<PINCHTRNRQ>\r\n<TRNUID>" + PinTrnUidToken + "\r\n<PINCHRQ>\r\n<USERID>" + PinUserIdToken + "\r\n<NEWUSERPASS>" + PinNewPassToken + "\r\n</PINCHRQ>\r\n</PINCHTRNRQ>\r\n";
			// Both arrays have 9 entries and are read by the same index in AppendMessageSets and
			// ParseSecurityList; adding a type means adding its wrapper at the same position.
			requestTypes = new System.String[9]{"ACCTINFO", "STMT", "INTRA", "CCSTMT", "LOANSTMT", "INVSTMT", "INTER", "BILLPAY", "PROF"};
			messageSetNames = new System.String[9]{"SIGNUP", "BANK", "BANK", "CREDITCARD", "LOAN", "INVSTMT", "BANK", "BILLPAY", "PROF"};
			dateFormatInfo = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
			dateStyles = System.Globalization.DateTimeStyles.AllowWhiteSpaces;
			sequenceLock = new System.Object();
			// The counter starts from GetTimestamp and is afterwards changed only through
			// NextSequence.
			SequenceCounter = GetTimestamp();
			hexDigits = new char[16]{'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};
		}
	}
}
