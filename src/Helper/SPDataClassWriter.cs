/*
 * Builds the C# source text of a static class named SPData from the chosen lists and content
 * types. GenerateSPDataClass writes the usings, an optional namespace and the outer class, then
 * hands one shared StringBuilder to DefineContentTypes and then to DefineLists. DefineLists calls
 * DefineContentTypes and DefineFields again for each list, so classes nest as
 * SPData.Lists.<list>.Fields or SPData.ContentTypes.<type>.Fields. Each level opens a brace before
 * its members and closes it after them, and the output only compiles if every opening AppendFormat
 * keeps its matching closing one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Eldelix.SharePoint.SPDataGenerator.Models;

namespace Eldelix.SharePoint.SPDataGenerator.Helper
{
    public static class SPDataClassWriter
    {

        /// <summary>
        /// Placeholder 2 takes Environment.NewLine, so each constant ends on its own line; the
        /// value has its backslashes and quotes escaped so the generated literal compiles.
        /// </summary>
        private const string contantFormat = "public const string {0} = \"{1}\"; {2}";

        /// <summary>
        /// An empty or null Namespace leaves SPData at global scope; the same IsNullOrEmpty test at
        /// both ends keeps the namespace's opening and closing braces paired.
        /// </summary>
        public static string GenerateSPDataClass(List<SPDataList> seletedLists, List<SPDataContentType> selectedContentTypes, string Namespace, bool RenderHiddenFields)
        {
            StringBuilder spDataClassContent = new StringBuilder();

            //Writing class header

            spDataClassContent.AppendFormat("using System;{0}", Environment.NewLine);
            spDataClassContent.AppendFormat("using System.Collections.Generic;{0}", Environment.NewLine);
            spDataClassContent.AppendFormat("using System.Linq;{0}", Environment.NewLine);
            spDataClassContent.AppendFormat("using System.Text;{0}{1}", Environment.NewLine, Environment.NewLine);

            if (!string.IsNullOrEmpty(Namespace))
            {
                spDataClassContent.AppendFormat("namespace {0}{1}", Namespace, Environment.NewLine);
                spDataClassContent.AppendFormat("{{ {0}", Environment.NewLine);
            }

            spDataClassContent.AppendFormat("public static class SPData {0}", Environment.NewLine);
            spDataClassContent.AppendFormat("{{ {0}", Environment.NewLine);

            DefineContentTypes(spDataClassContent, selectedContentTypes, RenderHiddenFields);
            DefineLists(spDataClassContent, seletedLists, RenderHiddenFields);
            

            spDataClassContent.AppendFormat("}} {0}", Environment.NewLine);
            if (!string.IsNullOrEmpty(Namespace))
                spDataClassContent.AppendFormat("}} {0}", Environment.NewLine);

            return spDataClassContent.ToString();
        }

        private static string DefineContant(string constName, string constValue)
        {
            // Backslashes are doubled before quotes are escaped. Example: a"b gives a\"b. In the
            // reverse order the backslash added for the quote would be doubled too, giving a\\"b,
            // which ends the literal early.
            return string.Format(contantFormat, constName, constValue.Replace("\\", "\\\\").Replace("\"", "\\\""), Environment.NewLine);
        }

        private static void DefineLists(StringBuilder spDataContent, List<SPDataList> lists, bool RenderHiddenFields)
        {
            spDataContent.AppendFormat("public static class Lists {0}", Environment.NewLine);
            spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

            foreach (SPDataList list in lists)
            {
                // The summary goes inside a one-line doc comment; SPDataContentType's setter
                // replaces newlines and drops '<' to keep it on that line.
                if (!string.IsNullOrEmpty(list.Summary))
                    spDataContent.AppendFormat("/// <summary>{0}</summary> {1}", list.Summary, Environment.NewLine);

                // The pascalised display name becomes the class name, while the raw name is kept
                // verbatim in the Name constant below.
                spDataContent.AppendFormat("public static class {0} {1}", list.ListName.NormalizeAndPascaliseString(), Environment.NewLine);
                spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

                // The result of DefineContant is appended as it is, so a brace in a list name, ID
                // or URL is kept.
                spDataContent.Append(DefineContant("Name", list.ListName));
                spDataContent.Append(DefineContant("ID", list.ListID));
                spDataContent.Append(DefineContant("ListUrl", list.ListUrl));

                // Each list's content-type classes come before its Fields class, and both are
                // nested inside the list's own class.
                DefineContentTypes(spDataContent, list.ContentTypes, RenderHiddenFields);
                DefineFields(spDataContent, list.Fields, RenderHiddenFields);

                spDataContent.AppendFormat("}} {0}", Environment.NewLine);
            }

            spDataContent.AppendFormat("}} {0}", Environment.NewLine);
        }

        private static void DefineContentTypes(StringBuilder spDataContent, List<SPDataContentType> cts, bool RenderHiddenFields)
        {
            spDataContent.AppendFormat("public static class ContentTypes {0}", Environment.NewLine);
            spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

            foreach (SPDataContentType ct in cts)
            {
                if (!string.IsNullOrEmpty(ct.Summary))
                    spDataContent.AppendFormat("/// <summary>{0}</summary> {1}", ct.Summary, Environment.NewLine);

                spDataContent.AppendFormat("public static class {0} {1}", ct.Name.NormalizeAndPascaliseString(), Environment.NewLine);
                spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

                spDataContent.Append(DefineContant("Name", ct.Name));
                spDataContent.Append(DefineContant("ID", ct.ID));

                DefineFields(spDataContent, ct.Fields, RenderHiddenFields);

                spDataContent.AppendFormat("}} {0}", Environment.NewLine);
            }

            spDataContent.AppendFormat("}} {0}", Environment.NewLine);
        }

        /// <summary>
        /// Each field becomes one constant named by its PascalLabel and holding its InternalName.
        /// Converters makes PascalLabel unique within each list or content type when the model is
        /// built.
        /// </summary>
        private static void DefineFields(StringBuilder spDataContent, List<SPDataField> fields, bool RenderHiddenFields)
        {
            spDataContent.AppendFormat("public static class Fields {0}", Environment.NewLine);
            spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

            foreach (SPDataField field in fields)
            {
                // This reduces to !Hidden || RenderHiddenFields: visible fields always pass, and
                // hidden ones pass only when the option is on.
                if (!field.Hidden ||  field.Hidden && RenderHiddenFields)
                {
                    if (!string.IsNullOrEmpty(field.Summary))
                        spDataContent.AppendFormat("/// <summary>{0}</summary> {1}", field.Summary, Environment.NewLine);

                    spDataContent.Append(DefineContant(field.PascalLabel, field.InternalName));

                    // A field with values gets a sibling class named PascalLabel plus
                    // "_FieldValues", with one constant per entry: the key is the name and the
                    // original choice text is the value.
                    if (field.FieldValues.Count > 0)
                    {
                        spDataContent.AppendFormat("public static class {0}_FieldValues {1}", field.PascalLabel, Environment.NewLine);
                        spDataContent.AppendFormat("{{ {0}", Environment.NewLine);

                        foreach (KeyValuePair<string, string> val in field.FieldValues)
                            spDataContent.Append(DefineContant(val.Key, val.Value));

                        spDataContent.AppendFormat("}} {0}", Environment.NewLine);
                    }
                }
            }

            spDataContent.AppendFormat("}} {0}", Environment.NewLine);
        }
    }
}
