/*
 * Generates the data class from a TestView loaded on the test farm twice, first without a
 * namespace or hidden fields and then with both. Each time it checks the text for expected
 * declarations and compiles the result with the CodeDOM C# provider.
 */
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace Eldelix.SharePoint.SPDataGenerator.Tests
{
    public class GenerateTests
    {
        /// <summary>
        /// Compiles in memory against System and System.Core only; on failure the message lists
        /// every compiler error, followed by the whole source.
        /// </summary>
        static void AssertCompiles(string source)
        {
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Core.dll" }) { GenerateInMemory = true };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()) + "\n" + source);
        }

        [Fact]
        public void GenerateWritesTheTickedItemsWithTheChosenOptions()
        {
            TestView view = new TestView(TestView.Url);

            view.DestinationNamespace = "";
            view.IsHiddenFieldInclude = false;
            // The namespace and hidden-field choice are set on the view just before each call, and
            // the output differs between the two calls.
            view.Presenter.GenerateSPDataClass();
            string plain = view.Output;
            Assert.DoesNotContain("namespace", plain);
            Assert.Contains("public static class SPData", plain);
            Assert.Contains("public const string Linktitle = \"LinkTitle\";", plain);
            Assert.DoesNotContain("Secret", plain);
            Assert.Contains("public const string ListUrl = \"/Lists/Tasks\";", plain);
            Assert.Contains("public const string NotStarted3 = \"Not started\";", plain);
            // Braces are kept as they are; quotes and backslashes are escaped in the literal.
            Assert.Contains("public const string Name = \"Quote \\\"Q\\\" {0}\";", plain);
            // Example: the value C:\Temp\ must appear as C:\\Temp\\ in the literal; an unescaped
            // trailing backslash would swallow the closing quote and break the compile below.
            Assert.Contains("public const string CTemp = \"C:\\\\Temp\\\\\";", plain);
            AssertCompiles(plain);

            view.DestinationNamespace = "My.Data";
            view.IsHiddenFieldInclude = true;
            view.Presenter.GenerateSPDataClass();
            Assert.Contains("namespace My.Data", view.Output);
            Assert.Contains("public const string Secret = \"Secret\";", view.Output);
            AssertCompiles(view.Output);
        }
    }
}
