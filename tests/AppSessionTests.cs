/*
 * Checks that AppSession.SetData swaps in the given result and log lists, stamps LastUpdate in
 * UTC, and leaves the insert count, page and targets as they were.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataPutsInTheGivenListsAndLeavesTheRest()
        {
            var session = new AppSession("1", "A", new AppSettings()) { JmlInsert = 3, Page = 4 };
            session.Targets.Add(new LeadTarget());
            var before = session.LastUpdate;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();

            session.SetData(results, logs);

            // Same, not Equal: the session must hold the caller's own list objects.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // Uses >= because the clock may not move between the two reads.
            Assert.True(session.LastUpdate >= before);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.Equal(3, session.JmlInsert);
            Assert.Equal(4, session.Page);
            Assert.Single(session.Targets);
        }
    }
}
