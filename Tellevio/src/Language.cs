using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;

/// <summary>
/// The members of the Language data set that the Designer parts call: the public constructor
/// (all tables through InitClass), InitVars, SchemaChanged, the schema for XmlSerializer and the
/// shared base of the tables.
/// </summary>
public partial class Language
{
    public Language()
    {
        this.BeginInit();
        this.InitClass();
        CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        base.Relations.CollectionChanged += schemaChangedHandler;
        this.EndInit();
    }

    internal void InitVars()
    {
        this.InitVars(true);
    }

    private void SchemaChanged(object sender, CollectionChangeEventArgs e)
    {
        if (e.Action == CollectionChangeAction.Remove)
        {
            this.InitVars();
        }
    }

    /// <summary>
    /// Named by the class's XmlSchemaProvider attribute: XmlSerializer calls it for the type's
    /// schema (any content, plus the data set's own schema).
    /// </summary>
    public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
    {
        Language ds = new Language();
        XmlSchemaComplexType type = new XmlSchemaComplexType();
        XmlSchemaSequence sequence = new XmlSchemaSequence();
        XmlSchemaAny any = new XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        MemoryStream stream = new MemoryStream();
        ds.WriteXmlSchema(stream);
        stream.Position = 0;
        XmlSchema dsSchema = XmlSchema.Read(stream, null);
        if (!xs.Contains(dsSchema.TargetNamespace))
        {
            xs.Add(dsSchema);
        }
        return type;
    }

    /// <summary>
    /// Base of every table: the columns are given as one space-separated list. "X_Id" is the
    /// hidden key of a nested relation (the table's own key when X is the table); every other
    /// column holds a text.
    /// </summary>
    public class LanguageTable : DataTable
    {
        public LanguageTable(string name, string columns) : base(name)
        {
            foreach (string c in columns.Split(' '))
            {
                if (!c.EndsWith("_Id"))
                {
                    Columns.Add(c, typeof(string));
                    continue;
                }
                DataColumn col = Columns.Add(c, typeof(int));
                col.ColumnMapping = MappingType.Hidden;
                if (c == name + "_Id")
                {
                    col.AutoIncrement = true;
                    col.AllowDBNull = false;
                    col.Unique = true;
                }
            }
        }

        // Used when reading a file: the columns come from the file with the merge.
        public LanguageTable(DataTable table) : base(table.TableName)
        {
        }

        // The columns are looked up by name, so there is nothing to cache.
        internal void InitVars()
        {
        }
    }
}
