/*
 * Converts SharePoint server objects (SPList, SPContentType, SPField) into the model classes used
 * by the class writer and the form. SPListToSPDataList converts the list's fields and its content
 * types, and SPContentTypeToSPDataContentType converts its own fields. Both then pass their field
 * list to GetListFieldWithUniquePascalLabel, so labels are made unique per list or per content
 * type, not across them. Field conversion also stores the options of choice fields as key/value
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint;

namespace Eldelix.SharePoint.SPDataGenerator.Models
{
    public static class Converters
    {
        /// <summary>
        /// A field whose PascalLabel occurs more than once is relabelled with its pascalised
        /// internal name when no field uses that label yet, and otherwise with the raw internal
        /// name. Labels change during the loop, so later checks see earlier renames. Example: A and
        /// B are both labelled X; A comes first and, if its pascalised internal name Y is free,
        /// becomes Y; B's X is then unique and B keeps it.
        /// </summary>
        public static void GetListFieldWithUniquePascalLabel(List<SPDataField> Fields)
        {
            foreach (SPDataField field in Fields)
            {
                //La propriété est unique ?
                if (Fields.Where(z => z.PascalLabel == field.PascalLabel).Count() != 1)
                {
                    //le nom interne est identique au nom d'affichage ?
                    if (Fields.Where(z => z.PascalLabel == field.InternalName.NormalizeAndPascaliseString()).Count() == 0)
                        field.PascalLabel = field.InternalName.NormalizeAndPascaliseString();
                    else field.PascalLabel = field.InternalName;
                }
            }
        }

        public static SPDataList SPListToSPDataList(SPList list)
        {
            SPDataList spList = new SPDataList();

            // The list URL is the default view URL without its last segment. Example:
            // /sites/a/Lists/Tasks/AllItems.aspx gives /sites/a/Lists/Tasks, and
            // /sites/a/Docs/Forms/AllItems.aspx gives /sites/a/Docs/Forms, which the /Forms check
            // below cuts to /sites/a/Docs.
            if (list.DefaultViewUrl.LastIndexOf('/') >= 0)
                spList.ListUrl = list.DefaultViewUrl.Substring(0, list.DefaultViewUrl.LastIndexOf('/'));
            else
                spList.ListUrl = list.DefaultViewUrl;

            // This drops one trailing slash. Example: a view URL ending in a// is first cut to a/,
            // and then to a.
            if (spList.ListUrl.EndsWith("/") && spList.ListUrl.Length > 0)
                spList.ListUrl = spList.ListUrl.Substring(0, spList.ListUrl.Length - 1);
            // This cuts at the last /Forms, unless the URL starts with /Lists.
            if (spList.ListUrl.EndsWith("/Forms") && !spList.ListUrl.StartsWith("/Lists"))
                spList.ListUrl = spList.ListUrl.Substring(0, spList.ListUrl.LastIndexOf("/Forms"));
            
            spList.ListID = list.ID.ToString();
            spList.ListName = list.Title;
            spList.Hidden = list.Hidden;
            spList.Summary = list.Description;
            spList.Fields = new List<SPDataField>();

            foreach (SPField field in list.Fields)
            {
                spList.Fields.Add(SPFieldToSPDataField(field));
            }
            //Check for uniqueness of PascalLabel attribute
            GetListFieldWithUniquePascalLabel(spList.Fields);

            spList.ContentTypes = new List<SPDataContentType>();
            // Each content type is converted with its own fields, which are made unique apart from
            // the list's fields.
            foreach (SPContentType ct in list.ContentTypes)
            {
                spList.ContentTypes.Add(SPContentTypeToSPDataContentType(ct));
            }

            return spList;
        }

        public static SPDataContentType SPContentTypeToSPDataContentType(SPContentType ct)
        {
            SPDataContentType spCT = new SPDataContentType();
            spCT.Name = ct.Name;
            spCT.ID = ct.Id.ToString();
            spCT.Hidden = ct.Hidden;
            spCT.Summary = ct.Description;
            spCT.Fields = new List<SPDataField>();

            foreach (SPField field in ct.Fields)
            {
                spCT.Fields.Add(SPFieldToSPDataField(field));
            }
            //Check for uniqueness of PascalLabel attribute
            GetListFieldWithUniquePascalLabel(spCT.Fields);

            return spCT;
        }
        /// <summary>
        /// PascalLabel comes from the title, or from the internal name when the title is null or
        /// empty; any clash is resolved afterwards by the list or content-type conversion.
        /// </summary>
        public static SPDataField SPFieldToSPDataField(SPField field)
        {
            SPDataField spField = new SPDataField();
            spField.InternalName = field.InternalName;
            spField.DisplayName = field.Title;
            spField.Hidden = field.Hidden;
            spField.Summary = field.Description;
            if (!string.IsNullOrEmpty(field.Title))
                spField.PascalLabel = field.Title.NormalizeAndPascaliseString();
            else
                spField.PascalLabel = field.InternalName.NormalizeAndPascaliseString();

            //Chargement des choix possibles pour les champs choix
            if (field.Type == SPFieldType.Choice)
            {
                SPFieldChoice choice = field as SPFieldChoice;
                foreach (string value in choice.Choices)
                {
                    // The key is the pascalised choice text; if that key is already present, the
                    // number of entries so far plus one is appended. Example: if the first and
                    // third options pascalise to K and the second to L, the keys are K, L and K3.
                    if (spField.FieldValues.Where(z => z.Key == value.NormalizeAndPascaliseString()).Count() > 0)
                        spField.FieldValues.Add(new KeyValuePair<string, string>(string.Format("{0}{1}", value.NormalizeAndPascaliseString(), spField.FieldValues.Count + 1), value));
                    else
                        spField.FieldValues.Add(new KeyValuePair<string, string>(value.NormalizeAndPascaliseString(), value));
                }
            }
            return spField;
        }
    }
}
