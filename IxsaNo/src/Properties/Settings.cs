namespace IxsaNo.Properties {
    using System.Configuration;
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Mono writes a setting still at its default as an empty value, which reads back as "";
        /// assigning each value first makes it write the value itself.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue v in this.PropertyValues) {
                v.PropertyValue = v.PropertyValue;
            }
            base.Save();
        }
    }
}
