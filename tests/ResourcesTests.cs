/*
 * Checks the resource class by reflection and by direct access. Every static non-public Bitmap
 * property must return a picture, and a culture with no resource set of its own must still give
 * the neutral pictures.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ITHistory.Properties;
using Xunit;

namespace ITHistory.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryPicturePropertyReturnsItsPicture() {
            PropertyInfo[] pictures = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // Fails whenever a picture property is added or removed without this count being
            // updated.
            Assert.Equal(19, pictures.Length);
            foreach (PropertyInfo property in pictures) {
                Assert.NotNull(property.GetValue(null));
            }
            Assert.NotNull(Resources.MS_DOSImage);
        }

        [Fact]
        public void CultureWithoutPicturesFallsBackToNeutral() {
            CultureInfo french = new CultureInfo("fr-FR");
            try {
                Resources.Culture = french;
                Assert.Same(french, Resources.Culture);
                Assert.Null(Resources.ResourceManager.GetResourceSet(french, true, false));
                Assert.Equal(16, Resources.AlanTuring.Width);
            } finally {
                // Resetting to null keeps the French culture from leaking into other tests.
                Resources.Culture = null;
            }
        }
    }
}
