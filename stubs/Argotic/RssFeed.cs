// Stands in for the Argotic syndication framework (Argotic.Syndication.RssFeed and its channel and
// items, Argotic.Common.SyndicationResourceLoadSettings) as news.designer.cs reads a news feed: the
// feed is fetched with the framework's web classes (which honour the proxy settings) and read by
// System.ServiceModel.Syndication, which takes RSS 2.0 and Atom 1.0.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.Syndication;
using System.Xml;
using Argotic.Common;

namespace Argotic.Common
{
	public class SyndicationResourceLoadSettings
	{
		/// <summary>The most items to read from the feed; 0 reads them all.</summary>
		public int RetrievalLimit { get; set; }
	}
}

namespace Argotic.Syndication
{
	public class RssItem
	{
		public string Title { get; set; } = "";
		public Uri Link { get; set; }
		/// <summary>The item's publication date in UTC; DateTime.MinValue when it has none.</summary>
		public DateTime PublicationDate { get; set; }
	}

	public class RssChannel
	{
		public IEnumerable<RssItem> Items { get; internal set; } = new List<RssItem>();
	}

	public class RssFeed
	{
		public RssChannel Channel { get; } = new RssChannel();

		/// <summary>Fetches the feed at source and reads its items, in the feed's order.</summary>
		public static RssFeed Create(Uri source, SyndicationResourceLoadSettings settings)
		{
			WebRequest request = WebRequest.Create(source);
			SyndicationFeed feed;
			using (WebResponse response = request.GetResponse())
			using (XmlReader reader = XmlReader.Create(response.GetResponseStream(), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
				feed = SyndicationFeed.Load(reader);
			IEnumerable<SyndicationItem> items = feed.Items;
			if (settings != null && settings.RetrievalLimit > 0)
				items = items.Take(settings.RetrievalLimit);
			RssFeed rss = new RssFeed();
			rss.Channel.Items = items.Select(i => new RssItem
			{
				Title = i.Title != null ? i.Title.Text : "",
				Link = i.Links.Select(l => l.GetAbsoluteUri()).FirstOrDefault(),
				PublicationDate = i.PublishDate == DateTimeOffset.MinValue ? DateTime.MinValue : i.PublishDate.UtcDateTime
			}).ToList();
			return rss;
		}
	}
}
