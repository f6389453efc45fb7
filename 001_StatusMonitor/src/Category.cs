/*
 * Declares three lowercase category values: status, transfer and settings.
 */
namespace StatusMonitor {
    public enum Category { status, transfer, settings }
}
