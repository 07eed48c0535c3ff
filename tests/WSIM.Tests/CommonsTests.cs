/*
 * Checks the shared utilities. The assembly attribute turns off parallel test runs, which the
 * database tests need because each of them deletes and recreates the same database file.
 */
using System.Linq;
using WSIMCommons;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WSIM.Tests
{
    public class CommonsTests
    {
        [Fact]
        public void SHA2_GivesTheSha256DigestOneCharPerByte()
        {
            string hash = WSIMUtilities.SHA2("abc");
            Assert.Equal(32, hash.Length);
            Assert.Equal((char)0xba, hash[0]);
            Assert.Equal((char)0xad, hash[31]);
        }

        [Fact]
        public void GetValidID_IsNearTheCurrentTicks()
        {
            long before = System.DateTime.Now.Ticks;
            long id = WSIMUtilities.GetValidID();
            // The 999 margin lets the ID run slightly ahead of the clock, and 10000 calls in a row
            // must all give different IDs.
            Assert.InRange(id, before, System.DateTime.Now.Ticks + 999);
            Assert.Equal(10000, Enumerable.Range(0, 10000).Select(i => WSIMUtilities.GetValidID()).Distinct().Count());
        }
    }
}
