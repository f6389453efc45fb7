/*
 * Extends the settings URI with ".dcm", so a parent URI P gives P.settings.dcm, and an empty
 * parent URI gives empty.
 */
namespace SELREVIO.version_1_1.settings.dcm {
public class ThisNamespace : version_1_1.settings.ThisNamespace {
  public static string URI { get { return instance.URI_; } }
  override
  protected
  string URI_ {
    get {
      return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".dcm";
    }
  }
  static private ThisNamespace instance = new ThisNamespace();
}
}
