/*
 * Reads a sample profile into ZooplaCoUkUser with Newtonsoft and checks the fields mapped under
 * data.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class ZooplaCoUkUserTests
    {
        [Fact]
        public void ProfileJsonReadsIntoUser()
        {
            var json = "{\"data\":{\"id\":42,\"name\":\"Dara\",\"has_phone\":true,\"phone\":\"012345678\","
                + "\"images\":[{}],\"showroom_address\":{},\"locations\":[\"Phnom Penh\"]}}";

            var user = JsonConvert.DeserializeObject<ZooplaCoUkUser>(json);

            Assert.Equal(42, user.data.id);
            Assert.Equal("Dara", user.data.name);
            Assert.True(user.data.has_phone);
            Assert.Equal("012345678", user.data.phone);
            // A single empty object in images still gives one element.
            Assert.Single(user.data.images);
            // The empty showroom_address object still gives a non-null instance.
            Assert.NotNull(user.data.showroom_address);
        }
    }
}
