/*
 * Checks Resources by reflection and lookup: each Bitmap getter matches the entry under its own
 * name, unknown keys give null, and lookups work with Culture set and cleared.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EachGetterReturnsTheBitmapUnderItsOwnKey()
    {
        var getters = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
        int icons = 0;
        foreach (var getter in getters)
        {
            if (getter.PropertyType != typeof(Bitmap)) continue;
            icons++;
            var fromGetter = (Bitmap)getter.GetValue(null);
            var underKey = (Bitmap)Resources.ResourceManager.GetObject(getter.Name);
            Assert.NotNull(fromGetter);
            // Each placeholder has a size of its own, so a getter reading another key shows.
            Assert.Equal(underKey.Size, fromGetter.Size);
        }
        // The count pins the number of Bitmap getters found, so adding or removing an icon
        // resource requires changing it.
        Assert.Equal(18, icons);
    }

    [Fact]
    public void LookupByKeyUsesOneManagerAndGivesNullForAnUnknownKey()
    {
        Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
        Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("MiSave"));
        Assert.Null(Resources.ResourceManager.GetObject("NoSuchIcon"));
    }

    [Fact]
    public void LookupsWorkWithACultureSetAndAfterItIsCleared()
    {
        Resources.Culture = new CultureInfo("pt-BR");
        try
        {
            Assert.NotNull(Resources.IxAbout);
        }
        finally
        {
            // Culture is static state shared by all tests, so it is reset to null even if the
            // assertion throws.
            Resources.Culture = null;
        }
        Assert.NotNull(Resources.IxAbout);
    }
}
