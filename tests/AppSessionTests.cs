/*
 * Checks an AppSession's starting values right after construction. It then checks that SetData
 * keeps the very lists it is given rather than copies, and that it refreshes LastUpdate. Last, it
 * checks that null is accepted for both lists.
 */
using Obsalin;
using Obsalin.Shared;
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void StartsAsItsCommentSaysAndSetDataKeepsTheCallersLists()
        {
            var cfg = new AppSettings();
            // Taken before construction, so a LastUpdate stamped in UTC during the constructor
            // must fall between this and the later UtcNow.
            var before = DateTime.UtcNow;
            var session = new AppSession("c1", "Run", cfg);

            Assert.Equal("c1", session.Code);
            Assert.Equal("Run", session.Name);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            Assert.Same(cfg, session.Config);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);

            var results = new List<Lead>();
            var logs = new List<Log>();
            // LastUpdate is reset first, so the later NotEqual check shows that SetData itself
            // sets it.
            session.LastUpdate = DateTime.MinValue;
            session.SetData(results, logs);
            // Items added after SetData show up in the session, which proves it holds the caller's
            // list objects.
            results.Add(new Lead());
            logs.Add(new Log());
            Assert.Same(results, session.Results);
            Assert.Single(session.Results);
            Assert.Single(session.Logs);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);

            // Null lists are taken without throwing and are stored as they are.
            session.SetData(null, null);
            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }
    }
}
