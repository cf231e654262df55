/*
 * Checks the string properties of Resources: their count and non-empty values, sample texts,
 * lookup by key through ResourceManager, and what is returned when another culture is set.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using LOCALIZATION.Properties;
using Xunit;

namespace LOCALIZATION.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryPropertyReturnsItsText()
        {
            // Only public static string properties are taken, which leaves out Culture and
            // ResourceManager because neither is a string.
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // The count is pinned, so adding or removing a resource string fails this test until
            // the number is updated.
            Assert.Equal(341, properties.Length);
            foreach (PropertyInfo property in properties)
            {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
            Assert.Equal("Yes", Resources.Yes);
            Assert.Equal("Block names can not contain: /\\[]:;|=,+*?<>'. Click here for more info:", Resources.Blocks_Name_Error);
            Assert.Equal("'{0}' family is protected.\n\nDisable family protection: Agent 1 > Edit script > Disable : family_name.icp to resolve the error.\nClick here for more info:", Resources.Protected_Message);
            Assert.Equal("Select a workset to export.", Resources.Workset_Message);
        }

        [Fact]
        public void LookupByKeyGivesThePropertysText()
        {
            Assert.Equal(Resources.Workset_Message, Resources.ResourceManager.GetString("Workset Message"));
            // The lookup key keeps its spaces and braces, unlike the property name
            // _0__Objects_Selected.
            Assert.Equal("3 Objects Selected", string.Format(Resources.ResourceManager.GetString("{0} Objects Selected"), 3));
        }

        [Fact]
        public void AnotherCultureFallsBackToTheNeutralText()
        {
            // Culture is static and shared with every other test, so it is saved here and restored
            // in finally.
            CultureInfo before = Resources.Culture;
            try
            {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Yes", Resources.Yes);
                Assert.Equal("3 Objects Selected", string.Format(Resources._0__Objects_Selected, 3));
            }
            finally
            {
                Resources.Culture = before;
            }
        }
    }
}
