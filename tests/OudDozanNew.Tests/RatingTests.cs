/*
 * Seeds the audit's use count and first-use time, starts the main screen once, and reports whether
 * the rating dialog appeared; its positive button must open the store page. Fourteen earlier uses
 * make this start the 15th, which prompts after 6 days but not after 1, while 13 earlier uses
 * never prompt.
 */
using System;
using AuditApp.Android;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The rating prompt after 15 uses and 5 days.</summary>
    public class RatingTests
    {
        static bool PromptOnStart(int usesBefore, int daysSinceFirstUse)
        {
            var device = Phone.Boot();
            device.Preferences[AndroidPlaystoreAudit.UsesKey] = usesBefore;
            device.Preferences[AndroidPlaystoreAudit.FirstUseKey] = DateTime.UtcNow.AddDays(-daysSinceFirstUse).Ticks;
            device.StartMain();
            // When no dialog comes within 1000 ms, this start counts as no prompt.
            if (!device.WaitUntil(() => device.Dialogs.Exists(d => d.Title == "Rate this app"), 1000)) return false;
            device.Press("positive");
            Assert.True(device.WaitUntil(() => device.Opened.Contains("market://details?id=com.example.oudtuner")));
            return true;
        }

        [Fact]
        public void Prompt_ComesOnThe15thStartAfter5Days()
        {
            Assert.False(PromptOnStart(13, 6));
            Assert.True(PromptOnStart(14, 6));
            Assert.False(PromptOnStart(14, 1));
        }
    }
}
