/*
 * Tests utils against the real firstuse.dat under the user's Documents folder, so the tests share
 * one file on disk: one deletes it first, another overwrites it.
 */
using System;
using System.IO;
using Xunit;

namespace WritingApp
{
    public class UtilsTests
    {
        static readonly string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "writing app");
        static readonly string usageFile = Path.Combine(dir, "firstuse.dat");

        [Fact]
        public void FreshHomeIsNotRegistered()
        {
            Assert.False(new utils().isAppRegistered());
        }

        [Fact]
        public void FirstUseIsRecordedWithItsDate()
        {
            if (File.Exists(usageFile))
            {
                File.Delete(usageFile);
            }
            utils u = new utils();
            Assert.True(u.isfirstuse());
            u.createUsageFile();
            Assert.False(u.isfirstuse());
            // The file must hold text that DateTime.Parse reads back as a time within one minute
            // of now.
            Assert.True((DateTime.Now - DateTime.Parse(File.ReadAllText(usageFile))).TotalMinutes < 1);
        }

        [Fact]
        public void DaysOfUseCountFromTheRecordedDate()
        {
            Directory.CreateDirectory(dir);
            // A record dated three days back should yield exactly 3 days.
            File.WriteAllText(usageFile, DateTime.Now.AddDays(-3).ToString());
            Assert.Equal(3, new utils().getDaysUsage());
        }
    }
}
