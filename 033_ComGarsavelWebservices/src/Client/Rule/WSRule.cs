/*
 * Wraps a rule DTO (RuleWSRule) for client code. Its properties read and write the DTO's user,
 * description and name fields directly, and equality, hashing and identifier lookup are all keyed
 * on the DTO's id. Instances come from the createWSRule factory, which gives null for a null DTO,
 * or from the constructors, which either create an empty DTO or accept one from the caller. The
 * user is kept in the DTO as a UserWSUser and is wrapped as a WSUser only when it is read.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;


namespace Com.Garsavel.Webservices.Client.Rule
{
    /// <summary>
    /// 
    /// Represents the WSRule object.
    /// 
    /// </summary>
    public class WSRule : WSObject 
    {
    
        #region Getters and Setters

        public WSUser getUser
        {
            get
            {
                // Each read builds a new WSUser around the stored DTO, with this rule passed as
                // its WSObject; a rule with no user reads as null.
                UserWSUser dto = getWSRuleDataTransferObject().user;
                if (dto == null)
                {
                    return null;
                }
                
                WSUser clientSideDTO = null;
                clientSideDTO = (dto == null ? null : WSUser.createWSUser(this, dto));
                
                return clientSideDTO;
            }
            set
            {
                // Only the wrapper's inner DTO is stored, so the WSUser object itself is not kept;
                // assigning null clears the user in the DTO.
                WSUser clientSideDTO = value;
                UserWSUser dataTransferObject = null;
                dataTransferObject = (clientSideDTO == null ? null : clientSideDTO.getWSUserDataTransferObject());
                getWSRuleDataTransferObject().user = dataTransferObject;
            }
        }

	    public String getDescription 
	    {
		    get 
		    {
			    // Description and name go straight to the DTO with no caching or checks, so null
			    // is stored and returned as given.
			    String aDescription = getWSRuleDataTransferObject().description;
			    return aDescription;
		    }
		    set 
		    {
			    getWSRuleDataTransferObject().description = value;
		    }
	    }

	    public String getName 
	    {
		    get 
		    {
			    String aName = getWSRuleDataTransferObject().name;
			    return aName;
		    }
		    set 
		    {
			    getWSRuleDataTransferObject().name = value;
		    }
	    }

        #endregion Getters and Setters
    
        #region Utility Methods

        public RuleWSRule getWSRuleDataTransferObject() 
        {
            // The cast happens at run time; if the last constructor was given a DTO that is not a
            // RuleWSRule, every accessor in this class throws InvalidCastException.
            return (RuleWSRule) dataTransferObject;
        }



        /// <summary>
        /// Helper method to generate an instance of this class from the given inputs.
        /// </summary>
        /// <param name='wSObject'>
        /// The common part of the client side DTO.
        /// </param>
        /// <param name='wSRule'>
        /// The specific DTO for this type.
        /// </param>
        public static WSRule createWSRule(WSObject wSObject, RuleWSRule wSRule) 
        {
            if (wSRule == null)
            {
                return null;
            }
            return new WSRule(wSObject, wSRule);
        }

        
        /// <see cref='Object.Equals(object)'/>
        public override bool Equals(object o) 
        {
            if (this == o)
                return true;
            // The exact runtime types must match, so an instance of a subclass never equals a
            // plain WSRule, even when the ids match.
            if (o == null || !this.GetType().Equals(o.GetType()))
                return false;
            RuleWSRule that = getWSRuleDataTransferObject();
            RuleWSRule otho = ((WSRule)o).getWSRuleDataTransferObject();

            // Two rules with the same id are equal whatever their name, description or user; a
            // wrapper without a DTO equals only itself.
            if ((that == null) || (otho == null)) return false;
                int dtoId = that.id;
                if (!dtoId.Equals(otho.id))
                    return false;

            return true;
        }
        
        /// <see cref='Object.GetHashCode()'/>
        public override int GetHashCode() 
        {
            int result = 1;
            RuleWSRule dataTransferObject = getWSRuleDataTransferObject();
            if (dataTransferObject == null) return 0; //if the dto sucks, the wrapper sucks, too

                // Matches Equals by hashing the id alone; for example, id 7 gives 31 * 1 + 7 = 38.
                result = 31 * result + dataTransferObject.id;
                
            return result;
        }

        
        /// <summary>
        /// This is the only name IsIdentifierProperty accepts, and the match is case-sensitive, so
        /// "getId" matches but "GetId" does not.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[]{"getId"});

        /// <see cref='Com.Garsavel.Webservices.Client.WSObject.isIdentifierProperty(String)'/>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }

        #endregion Utility Methods


        // ZERO ARG CONSTRUCTOR
        public WSRule()
        {
            // The parameterless base constructor runs first, and then this line supplies an empty
            // DTO so the accessors have something to read.
            this.dataTransferObject = new RuleWSRule();
        }

        public WSRule(WSObject wSObject) : base(wSObject, new RuleWSRule())
        {
        }

        //OVERRIDABLE CONSTRUCTORS (for use by subclasses)
        public WSRule(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
        {
        }
    }
}
