/*
 * Builds the settings XML namespace URI by appending ".settings" to the parent URI, or returns
 * empty when the parent URI is empty.
 */
namespace SELREVIO.version_1_1.settings {
public class ThisNamespace : version_1_1.ThisNamespace {
  public static string URI { get { return instance.URI_; } }
  override
  protected
  string URI_ {
    get {
      return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".settings";
    }
  }
  static private ThisNamespace instance = new ThisNamespace();
}
}
