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
    /// Webtier client side control object for CostmodelWSCostModelEvaluationResult.  This
    /// class wraps the data object and provides method for invoking the remote service
    /// methods for instances of CostmodelWSCostModelEvaluationResult.
    ///
    /// WSCostModelEvaluationResult
    ///    (defined in CostModelEvaluationResult.idm)
    /// </summary>

    public class WSCostModelEvaluationResult : WSObject
    {
        /// <summary>
        /// Constructs the object using the empty constructor of the underlying WSObject data object.
        /// </summary>
        public WSCostModelEvaluationResult()
                : base()
        {
            // The typed accessor casts this field to CostmodelWSCostModelEvaluationResult, so this
            // assignment must supply a record of that type.
            dataTransferObject = new CostmodelWSCostModelEvaluationResult();
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject by constructing a new
        /// CostmodelWSCostModelEvaluationResult.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        public WSCostModelEvaluationResult(WSObject wSObject)
                : base(wSObject, new CostmodelWSCostModelEvaluationResult())
        {
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject with the parameter
        /// CostmodelWSCostModelEvaluationResult.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="dataObject">The CostmodelWSCostModelEvaluationResult that stores this CostModelEvaluationResult object's data.</param>
        public WSCostModelEvaluationResult(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
                : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Returns the CostmodelWSCostModelEvaluationResult object associated with this object.
        /// </summary>
        /// <returns>
        /// This object's data encapsulated in a CostmodelWSCostModelEvaluationResult object.
        /// </returns>
        public CostmodelWSCostModelEvaluationResult getWSCostModelEvaluationResultDataTransferObject()
        {
            // Throws InvalidCastException if the constructor was given any Data.WSObject other
            // than a CostmodelWSCostModelEvaluationResult or a subtype.
            return (CostmodelWSCostModelEvaluationResult)dataTransferObject;
        }

        /// <summary>
        /// Creates a new instance of WSCostModelEvaluationResult with the given <see cref="WSObject"/> and CostmodelWSCostModelEvaluationResult.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="wSCostModelEvaluationResult">The CostmodelWSCostModelEvaluationResult to construct with.</param>
        /// <returns>
        /// A new WSCostModelEvaluationResult wrapper object for the given CostmodelWSCostModelEvaluationResult Web service data object.
        /// </returns>
        public static WSCostModelEvaluationResult createWSCostModelEvaluationResult(WSObject wSObject, CostmodelWSCostModelEvaluationResult wSCostModelEvaluationResult)
        {
            // A null record maps to a null wrapper, not to an empty one.
            if (wSCostModelEvaluationResult == null)
            {
                return null;
            }

            return new WSCostModelEvaluationResult(wSObject, wSCostModelEvaluationResult);
        }

        /// <summary>
        /// Determines equality between this and another WSCostModelEvaluationResult object.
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
            // The runtime types must match exactly, so wrappers of subclasses never compare equal
            // to this class.
            if (o == null || !(GetType().Equals(o.GetType())))
            {
                return false;
            }
            CostmodelWSCostModelEvaluationResult o1 = this.getWSCostModelEvaluationResultDataTransferObject();
            CostmodelWSCostModelEvaluationResult o2 = ((WSCostModelEvaluationResult)o).getWSCostModelEvaluationResultDataTransferObject();
            if ((o1 == null) || (o2 == null))
            {
                return false;
            }
            // The five fields are compared in a fixed order, and the first mismatch returns false.
            // The locale comparison uses the Equals of the locale data record.
            if (!System.Object.Equals(o1.locale, o2.locale))
            {
                return false;
            }
            // Double.Equals has no tolerance. Amounts that differ only by rounding are unequal,
            // while two NaN values count as equal, unlike with ==.
            if (!o1.resultOnlyCostModelRules.Equals(o2.resultOnlyCostModelRules))
            {
                return false;
            }
            if (!o1.total.Equals(o2.total))
            {
                return false;
            }
            if (!o1.adjustment.Equals(o2.adjustment))
            {
                return false;
            }
            if (!o1.resultWithoutCostModelRules.Equals(o2.resultWithoutCostModelRules))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Java style hash code of this WSCostModelEvaluationResult object.
        /// </summary>
        /// <returns>
        /// The hash code for this WSCostModelEvaluationResult object.
        /// </returns>
        public override int GetHashCode()
        {
            int GetHashCode = 1;
            CostmodelWSCostModelEvaluationResult o = this.getWSCostModelEvaluationResultDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            // This is a Java-style hash that multiplies by 31 and adds each field in turn. The int
            // arithmetic wraps on overflow. For example, a null locale and all amounts at zero
            // give 31^5 = 28629151.
            GetHashCode = 31 * GetHashCode + (o.locale == null ? 0 : o.locale.GetHashCode());
            // Casting a double to int drops the fraction toward zero, so 12.9 and 12.1 both add
            // 12. Equal amounts still hash alike, so the hash stays consistent with Equals.
            GetHashCode = 31 * GetHashCode + ((int)o.resultOnlyCostModelRules);
            GetHashCode = 31 * GetHashCode + ((int)o.total);
            GetHashCode = 31 * GetHashCode + ((int)o.adjustment);
            GetHashCode = 31 * GetHashCode + ((int)o.resultWithoutCostModelRules);
            return GetHashCode;
        }

        /// <summary>
        /// This list is empty, so no property of an evaluation result counts as an identifier.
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

        /// <summary>
        /// Retreives the WSLocale associated with this WSCostModelEvaluationResult object.
        /// </summary>
        /// <returns>
        /// The WSLocale associated with this object.
        /// </returns>
        public Com.Garsavel.Webservices.Client.User.WSLocale getLocale
        {
            get
            {
                Com.Garsavel.Webservices.Data.UserWSLocale wSLocale = this.getWSCostModelEvaluationResultDataTransferObject().locale;
                // When no locale is stored, the getter returns null rather than a wrapper.
                // Otherwise it builds the wrapper from the stored record and passes this object
                // for shared configuration.
                if (wSLocale == null)
                {
                    return null;
                }
                return wSLocale == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, wSLocale);
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSLocale wSLocale = value;
                Com.Garsavel.Webservices.Data.UserWSLocale u = null;
                // Only the wrapped data record is stored, never the wrapper itself. Assigning null
                // clears the locale.
                u = wSLocale == null ? null : wSLocale.getWSLocaleDataTransferObject();
                this.getWSCostModelEvaluationResultDataTransferObject().locale = u;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getResultOnlyCostModelRules
        {
            get
            {
                // The amounts pass straight through in both directions, with no rounding or range
                // check.
                double v = this.getWSCostModelEvaluationResultDataTransferObject().resultOnlyCostModelRules;
                return v;
            }
            set
            {
                this.getWSCostModelEvaluationResultDataTransferObject().resultOnlyCostModelRules = value;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getTotal
        {
            get
            {
                double v = this.getWSCostModelEvaluationResultDataTransferObject().total;
                return v;
            }
            set
            {
                this.getWSCostModelEvaluationResultDataTransferObject().total = value;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getAdjustment
        {
            get
            {
                double v = this.getWSCostModelEvaluationResultDataTransferObject().adjustment;
                return v;
            }
            set
            {
                this.getWSCostModelEvaluationResultDataTransferObject().adjustment = value;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getResultWithoutCostModelRules
        {
            get
            {
                double v = this.getWSCostModelEvaluationResultDataTransferObject().resultWithoutCostModelRules;
                return v;
            }
            set
            {
                this.getWSCostModelEvaluationResultDataTransferObject().resultWithoutCostModelRules = value;
            }
        }
    }
}
