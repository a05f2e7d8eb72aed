using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Costmodel
{
    /// <summary>
    /// Webtier client side control object for CostmodelWSCostModelConditionClause.  This
    /// class wraps the data object and provides method for invoking the remote service
    /// methods for instances of CostmodelWSCostModelConditionClause.
    ///
    /// WSCostModelConditionClause
    ///    (defined in CostModelConditionClause.idm)
    /// </summary>

    public class WSCostModelConditionClause : WSCostModelClause
    {
        /// <summary>
        /// Constructs the object using the empty constructor of the underlying WSObject data object.
        /// </summary>
        public WSCostModelConditionClause()
                : base()
        {
            // The typed accessor casts this field to CostmodelWSCostModelConditionClause, so the
            // parameterless constructor must put a record of that type here before any accessor is
            // used.
            dataTransferObject = new CostmodelWSCostModelConditionClause();
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject by constructing a new
        /// CostmodelWSCostModelConditionClause.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        public WSCostModelConditionClause(WSObject wSObject)
                : base(wSObject, new CostmodelWSCostModelConditionClause())
        {
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject with the parameter
        /// CostmodelWSCostModelConditionClause.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="dataObject">The CostmodelWSCostModelConditionClause that stores this WSCostModelConditionClause object's data.</param>
        public WSCostModelConditionClause(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
                : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Returns the CostmodelWSCostModelConditionClause object associated with this object.
        /// </summary>
        /// <returns>
        /// This object's data encapsulated in a CostmodelWSCostModelConditionClause object.
        /// </returns>
        public CostmodelWSCostModelConditionClause getWSCostModelConditionClauseDataTransferObject()
        {
            // The two-argument constructor accepts any Data.WSObject. Callers must pass a
            // CostmodelWSCostModelConditionClause or a subtype, because this cast throws
            // InvalidCastException for any other type.
            return (CostmodelWSCostModelConditionClause)dataTransferObject;
        }

        /// <summary>
        /// Creates a new instance of WSCostModelConditionClause with the given <see cref="WSObject"/> and CostmodelWSCostModelConditionClause.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="wSCostModelConditionClause">The CostmodelWSCostModelConditionClause to construct with.</param>
        /// <returns>
        /// A new WSCostModelConditionClause wrapper object for the given CostmodelWSCostModelConditionClause Web service data object.
        /// </returns>
        public static WSCostModelConditionClause createWSCostModelConditionClause(WSObject wSObject, CostmodelWSCostModelConditionClause wSCostModelConditionClause)
        {
            // A null record gives a null wrapper rather than a wrapper around nothing. Property
            // getters elsewhere rely on this to pass a missing clause through as null.
            if (wSCostModelConditionClause == null)
            {
                return null;
            }

            return new WSCostModelConditionClause(wSObject, wSCostModelConditionClause);
        }

        /// <summary>
        /// Determines equality between this and another WSCostModelConditionClause object.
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
            // The runtime types must match exactly. A wrapper of a subclass never equals a wrapper
            // of this class, even when they hold the same record.
            if (o == null || !(GetType().Equals(o.GetType())))
            {
                return false;
            }
            CostmodelWSCostModelConditionClause o1 = this.getWSCostModelConditionClauseDataTransferObject();
            CostmodelWSCostModelConditionClause o2 = ((WSCostModelConditionClause)o).getWSCostModelConditionClauseDataTransferObject();
            if ((o1 == null) || (o2 == null))
            {
                return false;
            }
            // The clause fields decide, as the base class compares them.
            if (!base.Equals(o))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Java style hash code of this WSCostModelConditionClause object.
        /// </summary>
        /// <returns>
        /// The hash code for this WSCostModelConditionClause object.
        /// </returns>
        public override int GetHashCode()
        {
            int GetHashCode = 1;
            CostmodelWSCostModelConditionClause o = this.getWSCostModelConditionClauseDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            // The clause fields that Equals compares, as the base class mixes them in.
            GetHashCode = base.GetHashCode();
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
