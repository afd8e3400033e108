namespace nsoftware.InSpreadsheet {
    using System;
    using Formulas;
    using nsoftware.InEBank;
    using System.ComponentModel;
    /// <summary>
    /// Configures a firewall.
    /// </summary>
    /// <remarks>
    /// If messages cannot enter or leave the local network, it may be due to a firewall. Some components let you connect through firewalls using tunneling or authentication.
    /// To configure a firewall, set the [FirewallType] property and the [Host] and [Port] properties, if necessary.
    /// </remarks>
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Firewall : ICloneable, System.IDisposable, IDescriptiveProvider
    {
        /// <summary>
        /// The FirewallHandle that stores every setting below. It is null after Dispose.
        /// </summary>
        private Formulas.FirewallHandle obj = null;
        public Firewall() {
            this.obj = new FirewallHandle();
        }

        /// <summary>
        /// Wraps an existing handle without copying it, so changes are visible to the list that
        /// holds it.
        /// </summary>
        internal Firewall(Formulas.FirewallHandle obj) {
            this.obj = obj;
        }

        internal Formulas.FirewallHandle Unwrap()
        {
            return obj;
        }

        /// <summary>
        /// Determines whether the firewall [FirewallType] will be automatically detected.
        /// </summary>
        /// <remarks>
        /// When [AutoDetect] is set to True, the firewall's type, host, and port can be retrieved from the local system.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoDetect
        {
            // Every accessor turns Formulas.SpreadsheetException into InSpreadsheetException.
            // Other exceptions pass through unchanged.
            get {
                try {
                    return obj.AutoDetect();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetAutoDetect(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// Determines the type of firewall being used.
        /// </summary>
        /// <remarks>
        /// If a firewall [AutoDetect|auto-detects] the firewall type, this property will be overwritten with the firewall type from the local HTTP settings. This may be either fwTunnel or fwSOCKS4.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(FirewallTypes.fwNone)]
        public FirewallTypes FirewallType
        {
            get {
                try {
                    // The cast is unchecked, so an integer the enum does not define comes back as
                    // is.
                    return (FirewallTypes)obj.FirewallType();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetFirewallType((int)value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// The name or IP address of the firewall [FirewallType] (optional).
        /// </summary>
        /// <remarks>
        /// If [FirewallType] is set to a value other than fwNone, the Host property must be set to the host name or IP address of the firewall (and [Port] must be set to the Port on which the firewall is listening). If a firewall [AutoDetect|auto-detects] the firewall type, this property will be overwritten with the host from the local HTTP settings.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Host
        {
            get {
                try {
                    return obj.Host();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetHost(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// The password to be used to authenticate to the firewall [FirewallType] (optional).
        /// </summary>
        /// <remarks>
        /// If [User] is non-empty, the username and password will be sent to the specified [FirewallType] for authentication.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Password
        {
            get {
                try {
                    // The password is held and returned as plain text in the handle. Per the
                    // remarks above, it is sent only together with a non-empty User.
                    return obj.Password();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetPassword(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// The transmission port of the firewall [FirewallType] (optional).
        /// </summary>
        /// <remarks>
        /// If [FirewallType] is set to a value other than fwNone, the Port property must be set to the port on which the firewall is listening (and [Host] must be set to the host name or IP address of the firewall). If a firewall [AutoDetect|auto-detects] the firewall type, this property will be overwritten with the port from the local HTTP settings.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Port
        {
            get {
                try {
                    // Port 0 is the default and is the value kept when FirewallType is fwNone. No
                    // range check is done here.
                    return obj.Port();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetPort(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }

        /// <summary>
        /// The username to be used to authenticate to the firewall [FirewallType] (optional).
        /// </summary>
        /// <remarks>
        /// If [User] is non-empty, the username and password will be sent to the specified [FirewallType] for authentication.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string User
        {
            get {
                try {
                    return obj.User();
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }

            set {
                try {
                    obj.SetUser(value);
                } catch (Formulas.SpreadsheetException __ex) {
                    throw new InSpreadsheetException(__ex);
                }
            }
        }
    /// <summary>
    /// Execute Dispose method to free the object handlers.
    /// </summary>
    /// <remarks>
    /// Execute Dispose method to free all the object handlers.
    /// </remarks>
        public void Dispose() {
            // Only a handle that implements IDisposable is disposed. The reference is always
            // cleared, so a second Dispose does nothing, and later property reads throw
            // NullReferenceException.
            if (!(null == obj || !(obj is System.IDisposable))) {
                ((System.IDisposable)(object)obj).Dispose();
            }
            obj = null;
        }

        public object Clone() {
            // The clone gets its own handle, so its settings, including the credentials, change
            // independently of the original.
            return new Firewall((Formulas.FirewallHandle)obj.Clone());
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // These two members are used by designer serialization. Without a provider handle,
            // they report no properties and no need to serialize.
            if ((object)obj is IDescriptiveProvider) {
                return ((IDescriptiveProvider)(object)obj).GetDescriptiveProps();
            }
            else
                return new string[] {};
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if ((object)obj is IDescriptiveProvider) {
                return ((IDescriptiveProvider)(object)obj).GetShouldSerialize();
            }
            else
                return false;
        }
    }
}
