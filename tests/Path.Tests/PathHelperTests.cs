/*
 * Checks PathHelper with a backslash separator, plus two Split cases using a two-character
 * separator, by asserting outputs for drive-style paths.
 */
using Xunit;

namespace Path.Tests
{
    public class PathHelperTests
    {
        private readonly PathHelper helper = new PathHelper("\\");

        [Fact]
        public void Join()
        {
            Assert.Equal("C:\\Users", helper.Join("C:", "Users"));
            // A separator that already ends the first part is not doubled.
            Assert.Equal("C:\\Users", helper.Join("C:\\", "Users"));
        }

        [Fact]
        public void Split()
        {
            Assert.Equal(new[] { "C:\\Users", "me" }, helper.Split("C:\\Users\\me"));
            // A trailing separator is dropped before splitting, so the result matches the case
            // above.
            Assert.Equal(new[] { "C:\\Users", "me" }, helper.Split("C:\\Users\\me\\"));
            Assert.Equal(new[] { "C:\\", "Users" }, helper.Split("C:\\Users"));
            // A root keeps its separator and pairs with an empty name.
            Assert.Equal(new[] { "C:\\", "" }, helper.Split("C:\\"));
            Assert.Equal(new[] { "a::b", "c" }, new PathHelper("::").Split("a::b::c"));
            Assert.Equal(new[] { "", "notes" }, new PathHelper("::").Split("notes"));
        }

        [Fact]
        public void IsRootPath()
        {
            Assert.True(helper.IsRootPath("C:\\"));
            Assert.False(helper.IsRootPath("C:\\Users"));
            // A drive name without its separator does not count as a root.
            Assert.False(helper.IsRootPath("C:"));
            Assert.False(helper.IsRootPath(""));
        }

        [Fact]
        public void GetFileExtension()
        {
            // Only the text after the last dot counts as the extension.
            Assert.Equal("gz", helper.GetFileExtension("notes.tar.gz"));
            Assert.Equal("", helper.GetFileExtension("notes"));
            Assert.Equal("", helper.GetFileExtension("notes."));
        }
    }
}
