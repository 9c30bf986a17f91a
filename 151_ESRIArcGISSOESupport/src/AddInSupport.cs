/*
 * Defines two metadata attributes: an assembly-level package descriptor and a class-level marker.
 * The descriptor fixes its name and ID at construction, and every other value is a plain string
 * that can be set and read back.
 */
using System;

namespace ESRI.ArcGIS.SOESupport {
  [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
  public class AddInPackageAttribute : Attribute {
    private string name;
    private string id;
    private string description;
    private string version;
    private string author;
    private string company;
    private string datestamp;
    private string targetProduct;
    private string targetVersion;

    /// <summary>
    /// Only name and id are filled here. The other fields have no initializers, so their properties
    /// return null until a setter assigns them.
    /// </summary>
    public AddInPackageAttribute(string name, string id) {
      this.name = name;
      this.id = id;
    }

    public virtual string Name {
      get { return name; }
    }

    public virtual string ID {
      get { return id; }
    }

    public virtual string Description {
      get { return description; }
      set { description = value; }
    }

    public virtual string Version {
      get { return version; }
      set { version = value; }
    }

    public virtual string Author {
      get { return author; }
      set { author = value; }
    }

    public virtual string Company {
      get { return company; }
      set { company = value; }
    }

    /// <summary>
    /// Date is stored in the datestamp field as an unparsed string, so no date format is checked.
    /// </summary>
    public virtual string Date {
      get { return datestamp; }
      set { datestamp = value; }
    }

    public virtual string TargetProduct {
      get { return targetProduct; }
      set { targetProduct = value;}
    }

    public virtual string TargetVersion {
      get {
        return targetVersion;
      }
      set {
        targetVersion = value;
      }
    }
  }

  [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
  public class ArcGISCoCreatableAttribute : Attribute {
    /// <summary>
    /// Carries no data; only its presence on a class means anything.
    /// </summary>
    public ArcGISCoCreatableAttribute() {
    }
  }
}
