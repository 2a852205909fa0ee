/*
 * Checks two platform-service basics without the shared test base. A consumer built from a
 * logged-in session carries that session's ID and can generate CUIDs. Localized property values
 * are kept per locale, and a later write to the same locale replaces the earlier one.
 */
using BusinessObjects.DSWS.BIPlatform;
using BusinessObjects.DSWS.BIPlatform.Desktop;
using Xunit;

namespace DSWS.Tests
{
    public class BIPlatformTests
    {
        [Fact]
        public void GetInstanceFromALoggedInSessionGivesAWorkingConsumer()
        {
            // The using block disposes the host when the test ends, even when an assertion throws.
            using (var host = StandIn.Start())
            {
                var session = StandIn.Login(host);
                var platform = BIPlatform.GetInstance(session, session.GetAssociatedServicesURL("BIPlatform")[0]);
                Assert.Equal(session.ConnectionState.SessionID, platform.ConnectionState.SessionID);
                Assert.Equal(3, platform.GenerateCuids(3).Length);
            }
        }

        [Fact]
        public void LocalizedValuePerLocale()
        {
            var property = new LocalizedProperties();
            BIPlatform.SetLocalizedValue(property, "EN", "Sales");
            BIPlatform.SetLocalizedValue(property, "xx_YY", "Ventes");
            BIPlatform.SetLocalizedValue(property, "zz", "Verkauf");
            BIPlatform.SetLocalizedValue(property, "xx_YY", "Vente");
            Assert.Equal("Sales", property.EN);
            Assert.Equal("Sales", BIPlatform.GetLocalizedValue(property, "EN"));
            Assert.Equal("Vente", BIPlatform.GetLocalizedValue(property, "xx_YY"));
            Assert.Equal("Verkauf", BIPlatform.GetLocalizedValue(property, "zz"));
            // Writing xx_YY twice leaves a single entry holding the later value, so the
            // custom-locale array holds two entries, xx_YY and zz, while EN lives in its own
            // field.
            Assert.Equal(2, property.CustomLocale.Length);
            Assert.Null(BIPlatform.GetLocalizedValue(property, "qq"));
        }
    }
}
