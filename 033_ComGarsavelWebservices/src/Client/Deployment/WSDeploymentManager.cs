using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Deployment
{
    /// <summary>
    /// Webtier client side control object for DeploymentWSDeploymentManager.  This
    /// class wraps the data object and provides method for invoking the remote service
    /// methods for instances of DeploymentWSDeploymentManager.
    ///
    /// WSDeploymentManager
    ///    (defined in DeploymentManager.idm)
    /// </summary>

    public class WSDeploymentManager : WSObject
    {
        /// <summary>
        /// Constructs the object using the empty constructor of the underlying WSObject data object.
        /// </summary>
        public WSDeploymentManager()
                : base()
        {
            // The typed accessor casts this field to DeploymentWSDeploymentManager, so this
            // assignment must supply a record of that type.
            dataTransferObject = new DeploymentWSDeploymentManager();
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject by constructing a new
        /// DeploymentWSDeploymentManager.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        public WSDeploymentManager(WSObject wSObject)
                : base(wSObject, new DeploymentWSDeploymentManager())
        {
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject with the parameter
        /// DeploymentWSDeploymentManager.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="dataObject">The DeploymentWSDeploymentManager that stores this DeploymentManager object's data.</param>
        public WSDeploymentManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
                : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Returns the DeploymentWSDeploymentManager object associated with this object.
        /// </summary>
        /// <returns>
        /// This object's data encapsulated in a DeploymentWSDeploymentManager object.
        /// </returns>
        public DeploymentWSDeploymentManager getWSDeploymentManagerDataTransferObject()
        {
            // Throws InvalidCastException if the constructor was given a data object of any other
            // type.
            return (DeploymentWSDeploymentManager)dataTransferObject;
        }

        /// <summary>
        /// Creates a new instance of WSDeploymentManager with the given <see cref="WSObject"/> and DeploymentWSDeploymentManager.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="wSDeploymentManager">The DeploymentWSDeploymentManager to construct with.</param>
        /// <returns>
        /// A new WSDeploymentManager wrapper object for the given DeploymentWSDeploymentManager Web service data object.
        /// </returns>
        public static WSDeploymentManager createWSDeploymentManager(WSObject wSObject, DeploymentWSDeploymentManager wSDeploymentManager)
        {
            // A null record gives a null wrapper rather than a wrapper around nothing.
            if (wSDeploymentManager == null)
            {
                return null;
            }

            return new WSDeploymentManager(wSObject, wSDeploymentManager);
        }

        /// <summary>
        /// Determines equality between this and another WSDeploymentManager object.
        /// </summary>
        /// <param name="o">The object to compare to.</param>
        /// <returns>
        /// True if o is equal to this object, false if not.
        /// </returns>
        public override bool Equals(System.Object o)
        {
            if (this == o)
            {
                return true;
            }
            if (o == null)
            {
                return false;
            }
            // The runtime types must match exactly, so a subclass wrapper never equals a wrapper
            // of this class.
            if (!(GetType().Equals(o.GetType())))
            {
                return false;
            }
            DeploymentWSDeploymentManager o1 = this.getWSDeploymentManagerDataTransferObject();
            DeploymentWSDeploymentManager o2 = ((WSDeploymentManager)o).getWSDeploymentManagerDataTransferObject();
            // No fields are compared. Any two wrappers of this exact type that both hold a record
            // are equal.
            if ((o1 == null) || (o2 == null))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Java style hash code of this WSDeploymentManager object.
        /// </summary>
        /// <returns>
        /// The hash code for this WSDeploymentManager object.
        /// </returns>
        public override int GetHashCode()
        {
            // Every wrapper that holds a record hashes to 1, which keeps the hash consistent with
            // Equals. A wrapper without a record hashes to 0.
            int GetHashCode = 1;
            DeploymentWSDeploymentManager o = this.getWSDeploymentManagerDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            return GetHashCode;
        }

        /// <summary>
        /// This list is empty, so IsIdentifierProperty returns false for every name.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] { });

        /// <summary>
        /// Checks if the input name matches the name of any composite identifier properties
        /// of the mapped data object.  More than one property can be comprised by the identifying
        /// composite property.
        /// </summary>
        /// <param name="name">getMemberName of the property to check.</param>
        /// <returns>true if the input name is part of the composite object identifier, false otherwise.</returns>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
    }
}
