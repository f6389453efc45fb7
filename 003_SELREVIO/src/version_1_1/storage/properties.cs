/*
 * Maps a stored file's metadata to and from a properties element: MIME type, an optional
 * expiration and a list of name/value pairs. Create reads a StorageDB.File into XML objects.
 * Insert builds a new database row from the XML, and Update merges the XML into an existing row.
 * Property rows are reused as slots: unused ones have their name and value set to null rather than
 * being removed.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Web;
using System.Xml.Serialization;
using SELREVIO.ipc;

namespace SELREVIO.version_1_1.storage
{
  [Serializable]
  [ThisXmlRoot("properties")]
  public class properties_t
  {
    [ThisXmlAttribute]
    public string mime_type;

    [ThisXmlElement]
    public expiration_t expiration;

    [ThisXmlElement]
    public List<property_t> property;

    /// <summary>
    /// A null database entry yields no element.
    /// </summary>
    public static properties_t Create(string path, int expand, StorageDB.File dbFile)
    {
      if(dbFile == null){ return null; }

      // When depth is exhausted, only mime_type is kept, and no href is written.
      if((expand--) < 0){
        return new properties_t(){
          mime_type = ( dbFile.mime_type == null ) ? null : dbFile.mime_type
        };
      }

      return new properties_t(){
        mime_type  = ( dbFile.mime_type == null ) ? null : dbFile.mime_type,
        expiration = expiration_t.Create(path.AppendIf("expiration/"), expand, dbFile),
        property   = property_t.CreateList(path.AppendIf("property/"), expand, dbFile)
      };
    }

    /// <summary>
    /// Creates a new database entry at the given relative path from this element's values and
    /// returns what InsertFile gives back.
    /// </summary>
    public StorageDB.File Insert(string relative)
    {
      StorageDB.File dbFile = new StorageDB.File();
      dbFile.path     = relative;
      dbFile.mime_type = mime_type;

      // With no expiration both columns are null; the action is stored as the enum name, such as
      // delete.
      dbFile.expiration_date_and_time = (expiration != null) ? (DateTime?)(expiration.date_and_time) : null;
      dbFile.expiration_action        = (expiration == null) ? null : expiration.action.ToString();

      // The list is created only when the first property arrives, so an element without properties
      // stores null.
      if(property != null){
        foreach(property_t r in property){
          StorageDB.File.Property dbProp = new StorageDB.File.Property(){ name = r.name, value = r.value };
          if(dbFile.properties == null){ dbFile.properties = new List<StorageDB.File.Property>(); }
          dbFile.properties.Add(dbProp);
        }
      }

      return StorageDB.instance.InsertFile(dbFile);
    }
    
    /// <summary>
    /// Copies the element's values into dbFile, reusing its existing property rows where it can,
    /// then stores it.
    /// </summary>
    public StorageDB.File Update(StorageDB.File dbFile)
    {
      dbFile.mime_type = mime_type;

      dbFile.expiration_date_and_time = (expiration != null) ? (DateTime?)(expiration.date_and_time) : null;
      dbFile.expiration_action        = (expiration == null) ? null : expiration.action.ToString();

      // No properties sent: every stored row is blanked but kept, so the row count never shrinks.
      if(property == null){
        if(dbFile.properties != null){
          foreach(StorageDB.File.Property r in dbFile.properties){
            r.name  = null;
            r.value = null;
          }
        }

        return StorageDB.instance.UpdateFile(dbFile);
      }

      // No stored rows to reuse, so every incoming property is appended.
      if(dbFile.properties == null){
        foreach(property_t r in property){
          StorageDB.File.Property dbProp = new StorageDB.File.Property(){ name = r.name, value = r.value };
          if(dbFile.properties == null){ dbFile.properties = new List<StorageDB.File.Property>(); }
          dbFile.properties.Add(dbProp);
        }

        return StorageDB.instance.UpdateFile(dbFile);
      }

      // A working copy from which matched names are removed, leaving only the properties still to
      // place.
      var xml_props = new List<property_t>();
      foreach(property_t r in property){
        xml_props.Add( new property_t{ name = r.name, value = r.value } );
      }

      // Each stored row takes the value of the first incoming property with its name; the flag
      // marks such a match. Rows without a match are blanked and become free slots.
      foreach(StorageDB.File.Property r in dbFile.properties){
        bool obsolete = false;
        for(int i = 0; i < xml_props.Count; i++){
          if(r.name == xml_props[i].name){
            r.value = xml_props[i].value;
            xml_props.RemoveAt(i);
            obsolete = true;
            break;
          }
        }

        if(!obsolete){
          r.name  = null;
          r.value = null;
        }
      }

      // Leftovers fill blanked slots first, then are appended. Stored a=1,b=2 with incoming
      // b=3,c=4 ends as c=4,b=3.
      foreach(property_t r in xml_props){
        bool exist_room = false;
        foreach(StorageDB.File.Property s in dbFile.properties){
          if(s.name == null){
            s.name  = r.name;
            s.value = r.value;
            exist_room = true;
            break;
          }
        }

        if(!exist_room){
          StorageDB.File.Property dbProp = new StorageDB.File.Property(){ name = r.name, value = r.value };
          dbFile.properties.Add(dbProp);
        }
      }

      return StorageDB.instance.UpdateFile(dbFile);
    }
  }

  [Serializable]
  [ThisXmlRoot("expiration")]
  public class expiration_t
  {
    [ThisXmlAttribute]
    public DateTime date_and_time;

    [ThisXmlAttribute]
    public action_t action;

    public enum action_t
    {
      no_action,
      delete,
      mark_as_deletable
    }

    /// <summary>
    /// Expiration exists only when the entry has a date; the stored action string is mapped back to
    /// the enum.
    /// </summary>
    public static expiration_t Create(string path, int expand, StorageDB.File dbFile)
    {
      if(dbFile == null){ return null; }

      if(!dbFile.expiration_date_and_time.HasValue){ return null; }

      return new expiration_t(){
        date_and_time = dbFile.expiration_date_and_time.Value.ToLocalTimeIf(),
        action        = GetAction( dbFile.expiration_action )
      };
    }

    /// <summary>
    /// Case-insensitive match on the enum names; any other text, including no_action, maps to
    /// no_action.
    /// </summary>
    private static action_t GetAction(string action)
    {
      if(StringExtensions.CompareNoCase(action, action_t.delete.ToString()) == 0          ){ return action_t.delete; }
      if(StringExtensions.CompareNoCase(action, action_t.mark_as_deletable.ToString()) == 0){ return action_t.mark_as_deletable; }
      return action_t.no_action;
    }
  }
  
  [Serializable]
  [ThisXmlRoot("property")]
  public class property_t
  {
    [ThisXmlAttribute]
    public string name;

    [ThisXmlAttribute]
    public string value;

    /// <summary>
    /// Returns null, not an empty list, when the entry has no property rows, so the element is
    /// omitted.
    /// </summary>
    public static List<property_t> CreateList(string path, int expand, StorageDB.File dbFile)
    {
      List<property_t> _this = null;

      if(dbFile.properties != null){
        foreach(StorageDB.File.Property r in dbFile.properties){
          // Blanked rows keep their place in the list and come out with name and value null.
          property_t xml = property_t.Create(path, expand, r);

          if(_this == null){ _this = new List<property_t>(); }
          _this.Add(xml);
        }
      }

      return _this;
    }

    public static property_t Create(string path, int expand, StorageDB.File.Property dbProp)
    {
      if(dbProp == null){ return null; }

      return new property_t(){
        name  = (dbProp.name  == null) ? null : dbProp.name,
        value = (dbProp.value == null) ? null : dbProp.value
      };
    }
  }
}
