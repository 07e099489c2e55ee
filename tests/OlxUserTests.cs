/*
 * Deserializes JSON shaped like the site's profile response, where a data object wraps the user.
 * It checks that the id, text fields, flags and image array bind.
 */
using Obsalin;
using System.Web.Script.Serialization;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ReadsAProfileInTheSitesShape()
        {
            // Extra keys such as locations and the empty objects are included, so the test also
            // shows that deserialization succeeds with them present.
            var json = "{\"data\": {\"id\": 42, \"name\": \"Budi\", \"phone\": \"0812\", \"has_phone\": true,"
                + " \"is_business\": true, \"images\": [{}, {}], \"showroom_address\": {},"
                + " \"locations\": [{\"city\": \"Jakarta\"}]}}";

            var user = new JavaScriptSerializer().Deserialize<OlxUser>(json);

            Assert.Equal(42, user.data.id);
            Assert.Equal("Budi", user.data.name);
            Assert.Equal("0812", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.True(user.data.is_business);
            // Two empty objects still count as two array elements.
            Assert.Equal(2, user.data.images.Length);
        }
    }
}
