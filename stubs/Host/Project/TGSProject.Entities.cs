// Stand-in for the host platform's project store: the entity store. Each entity type has one
// file Entities/<TypeName>.txt (header of lower-case column names, one row per entity).
// addEntity appends a row (and numbers its ID), getEntityList reads the rows and keeps those
// that match the module's where-text, so what the module adds survives reopening the project.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TGSProjectManage
{
    public partial class TGSProject
    {
        string EntityFile(Type type) => Path.Combine(root, "Entities", type.Name + ".txt");

        /// <summary>
        /// Appends the entity to its file. An int ID of 0 or less is replaced by the next free
        /// number, which is also returned.
        /// </summary>
        public bool addEntity<T>(T entity, out int id) where T : class
        {
            id = -1;
            if (entity == null) return false;
            string file = EntityFile(typeof(T));
            var existing = ProjectText.ReadTable(file);
            var props = ProjectText.SimpleProperties(typeof(T));
            List<string> header = existing != null && existing.Columns.Count > 0
                ? existing.Columns
                : props.Select(p => p.Name.ToLowerInvariant()).ToList();

            PropertyInfo idProp = props.FirstOrDefault(p => p.Name == "ID" && p.PropertyType == typeof(int));
            if (idProp != null)
            {
                int current = (int)idProp.GetValue(entity, null);
                if (current <= 0)
                {
                    int max = 0;
                    int idCol = existing?.Index("id") ?? -1;
                    if (idCol >= 0)
                        foreach (string[] row in existing.Rows)
                            if (int.TryParse(row[idCol], out int n) && n > max) max = n;
                    current = max + 1;
                    idProp.SetValue(entity, current, null);
                }
                id = current;
            }
            else id = (existing?.Rows.Count ?? 0) + 1;

            var cells = header.Select(h => ProjectText.FindProperty(typeof(T), h)).Select(p => p == null ? "" : ProjectText.ToText(p.GetValue(entity, null))).ToList();
            ProjectText.AppendRow(file, header, cells);
            return true;
        }

        /// <summary>
        /// The stored entities of the type that match the where-text (terms "column = value"
        /// joined by "and"; an empty text keeps all). False, with an empty list, when the text
        /// cannot be read or names an unknown column.
        /// </summary>
        public bool getEntityList<T>(string where, out List<T> list) where T : class, new()
        {
            list = new List<T>();
            WhereText filter;
            try { filter = WhereText.Parse(where); }
            catch (FormatException) { return false; }

            var table = ProjectText.ReadTable(EntityFile(typeof(T)));
            if (table == null) return true;
            var columns = table.Columns.Select(c => ProjectText.FindProperty(typeof(T), c)).ToList();
            try
            {
                foreach (string[] row in table.Rows)
                {
                    var item = new T();
                    for (int i = 0; i < columns.Count; i++)
                        if (columns[i] != null && i < row.Length)
                            columns[i].SetValue(item, ProjectText.FromText(row[i], columns[i].PropertyType), null);
                    if (filter.Matches(item)) list.Add(item);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                list.Clear();
                return false;
            }
            return true;
        }

        /// <summary>All stored entities of the type.</summary>
        public bool getAllEntityList<T>(ref List<T> list) where T : class, new()
        {
            bool ok = getEntityList("", out List<T> all);
            list = all;
            return ok;
        }
    }
}
