/*
 * Collects feed-level metadata into text buffers as a parse driven by FeedParserBase visits
 * elements. OnParseStart records the OpenSearch namespace prefix, ParseEntry routes each element
 * name to its buffers, and ResetBuffers calls G on every buffer. The three OpenSearch branches
 * compare names against the prefix stored by OnParseStart, so that hook has to run before entries
 * are parsed.
 */
using Formulas;
using System;

namespace Formulas
{
	internal sealed class OpenSearchExtension : FeedParserBase, ICloneable
	{
		private int position;

		private TextBuilder authorEmail = new TextBuilder();

		private TextBuilder authorName = new TextBuilder();

		private TextBuilder authorUri = new TextBuilder();

		private TextBuilder categoryLabel = new TextBuilder();

		private TextBuilder categoryScheme = new TextBuilder();

		private TextBuilder categoryTerm = new TextBuilder();

		private TextBuilder generator = new TextBuilder();

		private TextBuilder nextLink = new TextBuilder();

		private TextBuilder itemsPerPage = new TextBuilder();

		private TextBuilder startIndex = new TextBuilder();

		private TextBuilder totalResults = new TextBuilder();

		private TextBuilder previousLink = new TextBuilder();

		private TextBuilder title = new TextBuilder();

		private TextBuilder openSearchPrefix = new TextBuilder();

		public OpenSearchExtension()
		{
			position = 0;
			ResetBuffers();
		}

		public void AppendTitle(string value)
		{
			title.b(value);
		}

		public int GetPosition()
		{
			return position;
		}

		public void SetPosition(int i)
		{
			position = i;
		}

		/// <summary>
		/// MemberwiseClone copies field references, so the clone and the original share every
		/// TextBuilder and appending to one shows in the other. Only position is independent.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		protected internal override void OnParseStart(ElementReader reader)
		{
			base.OnParseStart(reader);
			FindAttributeValue(reader, "http://a9.com/-/spec/opensearch/1.1/", openSearchPrefix);
		}

		/// <summary>
		/// Branches are tried in order and at most one runs, with title checked last.
		/// base.ParseEntry is called for every name, matched or not. For a link element both calls
		/// run, one with rel value next and one with previous.
		/// </summary>
		protected internal override void ParseEntry(ElementReader reader, string name)
		{
			if (CompareIgnoreCase("author", name) == 0)
			{
				ReadPath(reader, authorEmail, "email");
				ReadPath(reader, authorName, "name");
				ReadPath(reader, authorUri, "uri");
			}
			else if (CompareIgnoreCase("category", name) == 0)
			{
				ReadValue(reader, categoryLabel, "label");
				ReadValue(reader, categoryScheme, "scheme");
				ReadValue(reader, categoryTerm, "term");
			}
			else if (CompareIgnoreCase("link", name) == 0)
			{
				ReadAttributeValue(reader, nextLink, "href", "rel", "next");
				ReadAttributeValue(reader, previousLink, "href", "rel", "previous");
			}
			else if (CompareIgnoreCase("generator", name) == 0)
			{
				ReadPath(reader, generator, null);
			}
			else if (MatchesQualifiedName(openSearchPrefix.C(), "totalResults", name))
			{
				ReadPath(reader, totalResults, null);
			}
			else if (MatchesQualifiedName(openSearchPrefix.C(), "startIndex", name))
			{
				ReadPath(reader, startIndex, null);
			}
			else if (MatchesQualifiedName(openSearchPrefix.C(), "itemsPerPage", name))
			{
				ReadPath(reader, itemsPerPage, null);
			}
			else if (CompareIgnoreCase("title", name) == 0)
			{
				ReadPath(reader, title, null);
			}
			base.ParseEntry(reader, name);
		}

		/// <summary>
		/// Lists all fourteen buffers, so a new buffer field needs a line here as well. The base
		/// call comes last.
		/// </summary>
		protected internal override void ResetBuffers()
		{
			authorEmail.G();
			authorName.G();
			authorUri.G();
			categoryLabel.G();
			categoryScheme.G();
			categoryTerm.G();
			generator.G();
			nextLink.G();
			itemsPerPage.G();
			startIndex.G();
			totalResults.G();
			previousLink.G();
			title.G();
			openSearchPrefix.G();
			base.ResetBuffers();
		}
	}
}
