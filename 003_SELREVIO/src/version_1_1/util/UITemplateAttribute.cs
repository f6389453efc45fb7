namespace SELREVIO.version_1_1
{
    using System;

    /// <summary>
    /// Names the relay node (e.g. "relay.settings.serial.logging") a Get operation serves.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class UITemplateAttribute : Attribute
    {
        public string Owner { get; set; }
    }
}
