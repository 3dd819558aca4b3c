/*
 * Holds the licensing and trial-limit messages for a general notice and five tool features. Each
 * message is attached as a DescriptionAttribute on an enum member rather than as a string
 * constant, so it can only be read back through reflection on that member's field.
 */
using System;
using System.ComponentModel;

namespace License
{
    /// <summary>
    /// Members take implicit values 0 to 5 in declaration order, General 0 through Cutter 5, so
    /// reordering them renumbers any stored or cast values.
    /// </summary>
    public enum Description
    {
        /// <summary>
        /// The attribute is fully qualified because the short name Description would resolve to
        /// this enum, which is not an attribute.
        /// </summary>
        [System.ComponentModel.Description("Please note that [AppName] is available for FREE for personal or home usage. For commercial or any other kind of usage (in your work, your office, your business etc..) please buy a license. Registered users can have an online support  + disabling this nag screen. The price is one time fee of 29$ USD.")]
        General,
        /// <summary>
        /// Each feature message states its trial limit only as prose, with no numeric value tied to
        /// the member.
        /// </summary>
        [System.ComponentModel.Description("The free trial usage of the software allows you to convert 80% of the source files. Order a license now for 18$ USD (instead of 29$ - limited time offer) and get your username and your password immediately.")]
        Converter,
        [System.ComponentModel.Description("The free trial usage of the software allows you to record up to 30 seconds. Order a license now for 18$ USD (instead of 29$ - limited time offer) and get your username and your password immediately.")]
        Recorder,
        [System.ComponentModel.Description("The free trial usage of the software allows you to join 2 files only. Order a license now for 18$ USD (instead of 29$ - limited time offer) and get your username and your password immediately.")]
        Joiner,
        [System.ComponentModel.Description("The free trial usage of the software allows you to split 2 parts only. Order a license now for 18$ USD (instead of 29$ - limited time offer) and get your username and your password immediately.")]
        Splitter,
        [System.ComponentModel.Description("The free trial usage of the software allows you to cut 10 seconds. Order a license now for 18$ USD (instead of 29$ - limited time offer) and get your username and your password immediately.")]
        Cutter
    }
}
