/*
 * Tests the image resources: reflection finds every Bitmap property, the shared ResourceManager
 * resolves names, and images still load under a specific culture.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TinyRegexTool.Properties;
using Xunit;

public class ResourcesTests {
    /// <summary>
    /// Static properties are read with a null target; the filter keeps only Bitmap-typed ones.
    /// </summary>
    static Bitmap[] AllImages() {
        return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap))
            .Select(p => (Bitmap)p.GetValue(null)).ToArray();
    }

    [Fact]
    public void EveryImagePropertyReturnsItsImage() {
        Bitmap[] images = AllImages();
        // Pins the image count at 18, so adding or removing an image property means updating this
        // number.
        Assert.Equal(18, images.Length);
        Assert.All(images, Assert.NotNull);
    }

    [Fact]
    public void ManagerIsCachedAndLooksUpByName() {
        Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
        Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("annouce"));
        Assert.Null(Resources.ResourceManager.GetObject("no_such_image"));
    }

    [Fact]
    public void SpecificCultureFallsBackToNeutralImages() {
        try {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            Assert.All(AllImages(), Assert.NotNull);
        } finally {
            Resources.Culture = null;
        }
        Assert.All(AllImages(), Assert.NotNull);
    }
}
