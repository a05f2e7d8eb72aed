/*
 * Wraps a workflow data transfer object that holds one project's translation progress (segment and
 * word counts plus percentages for each state) and exposes every field through a read/write
 * property. Each property goes straight to the wrapped object, so a get or set on the wrapper is a
 * get or set on that shared object. Constructors either create an empty data object or take a
 * parent WSObject together with an existing one. The static factory turns a null data object into
 * a null wrapper. Equals and GetHashCode both walk the same set of data fields, so two wrappers
 * compare equal when every field matches.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Data;
    namespace Com.Garsavel.Webservices.Client.Workflow
{
    /// <summary>
    /// All state lives in the inherited dataTransferObject; the class adds only the static
    /// IDENTIFIERS list, and every property reads the data object through the casting accessor
    /// below.
    /// </summary>
    public class WSProjectTranslationProgress : WSObject
	{
        /// <summary>
        /// Builds a standalone wrapper with no parent WSObject; the base class's parameterless
        /// constructor runs first, then the data object is assigned here.
        /// </summary>
        public WSProjectTranslationProgress() 
		{
			// The field must be assigned before any property is used, because every getter and
			// setter dereferences the cast result and would throw a NullReferenceException on a
			// null data object.
			dataTransferObject = new WorkflowWSProjectTranslationProgress();
		}

		/// <summary>
		/// Gives the base constructor a fresh, all-default data object, so every count starts at 0
		/// and every percentage at 0.0 until the setters fill them in.
		/// </summary>
		public WSProjectTranslationProgress(WSObject wSObject) : base(wSObject, new WorkflowWSProjectTranslationProgress()) 
		{
		}

		/// <summary>
		/// Wraps an existing data object, typically one returned by a service call, without copying
		/// it; later setter calls change that same instance.
		/// </summary>
		public WSProjectTranslationProgress(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject) 
		{
		}

		/// <summary>
		/// Every property, Equals and GetHashCode go through this typed view of the inherited
		/// field.
		/// </summary>
		public WorkflowWSProjectTranslationProgress getWSProjectTranslationProgressDataTransferObject() 
		{
			// A null field casts to null and is returned as is, but a data object of any other
			// type throws InvalidCastException here, so the constructor taking Data.WSObject must
			// be given a WorkflowWSProjectTranslationProgress.
			return (WorkflowWSProjectTranslationProgress)dataTransferObject;
		}

		/// <summary>
		/// Preferred over calling the constructor directly when the data object may be absent,
		/// because the null check lets callers pass a missing result straight through.
		/// </summary>
		public static WSProjectTranslationProgress createWSProjectTranslationProgress(WSObject wSObject, WorkflowWSProjectTranslationProgress wSProjectTranslationProgress)
		{
			// Returning null instead of wrapping it avoids building a wrapper whose property
			// getters would all throw.
			if (wSProjectTranslationProgress == null)
			{
				return null;
			}
			return new WSProjectTranslationProgress(wSObject, wSProjectTranslationProgress);
		}

		/// <summary>
		/// Compares field values, not identity, so two wrappers around distinct data objects
		/// holding the same numbers are equal.
		/// </summary>
		public override bool Equals(object o) 
		{
			// Reference equality short-circuits the case of comparing a wrapper with itself,
			// including one whose data object is null.
			if (this == o) return true;
			// Requires the exact same runtime type, so an instance of a subclass is never equal to
			// a plain WSProjectTranslationProgress even when all fields match.
			if (o == null || !GetType().Equals(o.GetType())) return false;

			WorkflowWSProjectTranslationProgress thisWSProjectTranslationProgress = getWSProjectTranslationProgressDataTransferObject();
			WorkflowWSProjectTranslationProgress otherWSProjectTranslationProgress = ((WSProjectTranslationProgress) o).getWSProjectTranslationProgressDataTransferObject();

			// Two different wrappers that both hold a null data object are not equal; only the
			// reference check above makes such a wrapper equal to anything.
			if (thisWSProjectTranslationProgress == null || otherWSProjectTranslationProgress == null)
			{
				return false;
			}

			// Each field is checked in turn and the first mismatch returns false; the order only
			// decides which field ends the comparison, not the result.
			if (!thisWSProjectTranslationProgress.pendingSegmentCount.Equals(otherWSProjectTranslationProgress.pendingSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.translatedSegmentCount.Equals(otherWSProjectTranslationProgress.translatedSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.translatedWordCount.Equals(otherWSProjectTranslationProgress.translatedWordCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.pendingWordCount.Equals(otherWSProjectTranslationProgress.pendingWordCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.inProgressWordCount.Equals(otherWSProjectTranslationProgress.inProgressWordCount)) 
			{
				return false;
			}

			// Percentages are doubles compared with double.Equals, which is exact: a value
			// computed as 0.1 + 0.2 does not equal one stored as 0.3. NaN, however, equals NaN
			// under double.Equals.
			if (!thisWSProjectTranslationProgress.untranslatedWordPercentage.Equals(otherWSProjectTranslationProgress.untranslatedWordPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.inProgressWordPercentage.Equals(otherWSProjectTranslationProgress.inProgressWordPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.totalSegmentCount.Equals(otherWSProjectTranslationProgress.totalSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.reviewedWordCount.Equals(otherWSProjectTranslationProgress.reviewedWordCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.reviewedSegmentCount.Equals(otherWSProjectTranslationProgress.reviewedSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.pendingWordPercentage.Equals(otherWSProjectTranslationProgress.pendingWordPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.inProgressSegmentPercentage.Equals(otherWSProjectTranslationProgress.inProgressSegmentPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.untranslatedSegmentPercentage.Equals(otherWSProjectTranslationProgress.untranslatedSegmentPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.untranslatedSegmentCount.Equals(otherWSProjectTranslationProgress.untranslatedSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.totalWordCount.Equals(otherWSProjectTranslationProgress.totalWordCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.pendingSegmentPercentage.Equals(otherWSProjectTranslationProgress.pendingSegmentPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.reviewedWordPercentage.Equals(otherWSProjectTranslationProgress.reviewedWordPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.inProgressSegmentCount.Equals(otherWSProjectTranslationProgress.inProgressSegmentCount)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.translatedWordPercentage.Equals(otherWSProjectTranslationProgress.translatedWordPercentage)) 
			{
				return false;
			}

			// The project id is compared like any other field, so progress records for two
			// different projects are never equal even when all their counts match.
			if (!thisWSProjectTranslationProgress.projectId.Equals(otherWSProjectTranslationProgress.projectId)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.translatedSegmentPercentage.Equals(otherWSProjectTranslationProgress.translatedSegmentPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.reviewedSegmentPercentage.Equals(otherWSProjectTranslationProgress.reviewedSegmentPercentage)) 
			{
				return false;
			}

			if (!thisWSProjectTranslationProgress.untranslatedWordCount.Equals(otherWSProjectTranslationProgress.untranslatedWordCount)) 
			{
				return false;
			}

			// Reached only when every field checked above matches.
			return true;
		}

		/// <summary>
		/// Stays consistent with Equals because it reads the same fields: equal wrappers have equal
		/// field values and so produce the same hash.
		/// </summary>
		public override int GetHashCode() 
		{
			// Starts at 1 and folds in each field with the multiply-by-31 scheme, so the position
			// of a field in this sequence changes the hash.
			int result = 1;
			WorkflowWSProjectTranslationProgress thisWSProjectTranslationProgress = getWSProjectTranslationProgressDataTransferObject();

			// A null data object hashes to 0; Equals treats such wrappers as unequal to each
			// other, which is allowed since unequal objects may share a hash.
			if (thisWSProjectTranslationProgress == null) return 0;

			// Worked example: with pendingSegmentCount 5, result becomes 31 * 1 + 5 = 36; with
			// translatedSegmentCount 3 next, it becomes 31 * 36 + 3 = 1119. In the default
			// unchecked context, later steps wrap around on overflow instead of throwing.
			result = 31 * result + thisWSProjectTranslationProgress.pendingSegmentCount;
			result = 31 * result + thisWSProjectTranslationProgress.translatedSegmentCount;
			result = 31 * result + thisWSProjectTranslationProgress.translatedWordCount;
			result = 31 * result + thisWSProjectTranslationProgress.pendingWordCount;
			result = 31 * result + thisWSProjectTranslationProgress.inProgressWordCount;
			// The cast truncates the percentage toward zero, so 42.1 and 42.9 both contribute 42.
			// Percentages that differ only in their fractions still collide here, but Equals tells
			// them apart.
			result = 31 * result + (int)thisWSProjectTranslationProgress.untranslatedWordPercentage;
			result = 31 * result + (int)thisWSProjectTranslationProgress.inProgressWordPercentage;
			result = 31 * result + thisWSProjectTranslationProgress.totalSegmentCount;
			result = 31 * result + thisWSProjectTranslationProgress.reviewedWordCount;
			result = 31 * result + thisWSProjectTranslationProgress.reviewedSegmentCount;
			result = 31 * result + (int)thisWSProjectTranslationProgress.pendingWordPercentage;

			result = 31 * result + (int)thisWSProjectTranslationProgress.inProgressSegmentPercentage;
			result = 31 * result + (int)thisWSProjectTranslationProgress.untranslatedSegmentPercentage;
			result = 31 * result + thisWSProjectTranslationProgress.untranslatedSegmentCount;
			result = 31 * result + thisWSProjectTranslationProgress.totalWordCount;
			result = 31 * result + (int)thisWSProjectTranslationProgress.pendingSegmentPercentage;

			result = 31 * result + (int)thisWSProjectTranslationProgress.reviewedWordPercentage;
			result = 31 * result + thisWSProjectTranslationProgress.inProgressSegmentCount;
			result = 31 * result + (int)thisWSProjectTranslationProgress.translatedWordPercentage;
			result = 31 * result + thisWSProjectTranslationProgress.projectId;
			result = 31 * result + (int)thisWSProjectTranslationProgress.translatedSegmentPercentage;

			result = 31 * result + (int)thisWSProjectTranslationProgress.reviewedSegmentPercentage;
			result = 31 * result + thisWSProjectTranslationProgress.untranslatedWordCount;
			// Because every setter changes fields read here, a wrapper whose values are changed
			// after being stored as a key in a hashed collection will no longer be found under its
			// new hash.
			return result;
		}

		/// <summary>
		/// Lists the property names that IsIdentifierProperty reports as identifiers; nothing in
		/// this class adds to it, so as shown it stays empty.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList();

		/// <summary>
		/// With the list empty, this returns false for every name, including projectId.
		/// </summary>
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

        #region Getters/Setters

        /// <summary>
        /// Each property reads or writes one field of the shared data object with no validation, so
        /// negative counts or percentages above 100 pass straight through.
        /// </summary>
        public int getPendingSegmentCount
        {
            get
            {
                int pendingSegmentCount = getWSProjectTranslationProgressDataTransferObject().pendingSegmentCount;

                return pendingSegmentCount;
            }
            // Writes directly into the wrapped data object, so the change is visible to anyone
            // else holding that object and immediately affects Equals and GetHashCode.
            set
            {
                getWSProjectTranslationProgressDataTransferObject().pendingSegmentCount = value;
            }
        }

        public int getTranslatedSegmentCount
        {
            get
            {
                int translatedSegmentCount = getWSProjectTranslationProgressDataTransferObject().translatedSegmentCount;

                return translatedSegmentCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().translatedSegmentCount = value;
            }
        }

        public int getTranslatedWordCount
        {
            get
            {
                int translatedWordCount = getWSProjectTranslationProgressDataTransferObject().translatedWordCount;

                return translatedWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().translatedWordCount = value;
            }
        }

        public int getPendingWordCount
        {
            get
            {
                int pendingWordCount = getWSProjectTranslationProgressDataTransferObject().pendingWordCount;
                
                return pendingWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().pendingWordCount = value;
            }
        }

        public int getInProgressWordCount
        {
            get
            {
                int inProgressWordCount = getWSProjectTranslationProgressDataTransferObject().inProgressWordCount;
        
                return inProgressWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().inProgressWordCount = value;
            }
        }

        /// <summary>
        /// Percentage properties carry doubles as stored; nothing here recomputes them from the
        /// counts, so a percentage and its matching count can disagree if only one is set.
        /// </summary>
        public double getUntranslatedWordPercentage
        {
            get
            {
                double untranslatedWordPercentage = getWSProjectTranslationProgressDataTransferObject().untranslatedWordPercentage;

                return untranslatedWordPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().untranslatedWordPercentage = value;
            }
        }

        public double getInProgressWordPercentage
        {
            get
            {
                double inProgressWordPercentage = getWSProjectTranslationProgressDataTransferObject().inProgressWordPercentage;

                return inProgressWordPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().inProgressWordPercentage = value;
            }
        }

        public int getTotalSegmentCount
        {
            get
            {
                int totalSegmentCount = getWSProjectTranslationProgressDataTransferObject().totalSegmentCount;

                return totalSegmentCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().totalSegmentCount = value;
            }
        }

        public int getReviewedWordCount
        {
            get
            {
                int reviewedWordCount = getWSProjectTranslationProgressDataTransferObject().reviewedWordCount;
                
                return reviewedWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().reviewedWordCount = value;
            }
        }

        public int getReviewedSegmentCount
        {
            get
            {
                int reviewedSegmentCount = getWSProjectTranslationProgressDataTransferObject().reviewedSegmentCount;

                return reviewedSegmentCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().reviewedSegmentCount = value;
            }
        }

        public double getPendingWordPercentage
        {
            get
            {
                double pendingWordPercentage = getWSProjectTranslationProgressDataTransferObject().pendingWordPercentage;

                return pendingWordPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().pendingWordPercentage = value;
            }
        }

        public double getInProgressSegmentPercentage
        {
            get
            {
                double inProgressSegmentPercentage = getWSProjectTranslationProgressDataTransferObject().inProgressSegmentPercentage;

                return inProgressSegmentPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().inProgressSegmentPercentage = value;
            }
        }

        public double getUntranslatedSegmentPercentage
        {
            get
            {
                double untranslatedSegmentPercentage = getWSProjectTranslationProgressDataTransferObject().untranslatedSegmentPercentage;
                
                return untranslatedSegmentPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().untranslatedSegmentPercentage = value;
            }
        }

        public int getUntranslatedSegmentCount
        {
            get
            {
                int untranslatedSegmentCount = getWSProjectTranslationProgressDataTransferObject().untranslatedSegmentCount;

                return untranslatedSegmentCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().untranslatedSegmentCount = value;
            }
        }

        public int getTotalWordCount
        {
            get
            {
                int totalWordCount = getWSProjectTranslationProgressDataTransferObject().totalWordCount;

                return totalWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().totalWordCount = value;
            }
        }

        public double getPendingSegmentPercentage
        {
            get
            {
                double pendingSegmentPercentage = getWSProjectTranslationProgressDataTransferObject().pendingSegmentPercentage;

                return pendingSegmentPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().pendingSegmentPercentage = value;
            }
        }

        public double getReviewedWordPercentage
        {
            get
            {
                double reviewedWordPercentage = getWSProjectTranslationProgressDataTransferObject().reviewedWordPercentage;

                return reviewedWordPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().reviewedWordPercentage = value;
            }
        }

        public int getInProgressSegmentCount
        {
            get
            {
                int inProgressSegmentCount = getWSProjectTranslationProgressDataTransferObject().inProgressSegmentCount;

                return inProgressSegmentCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().inProgressSegmentCount = value;
            }
        }

        public double getTranslatedWordPercentage
        {
            get
            {
                double translatedWordPercentage = getWSProjectTranslationProgressDataTransferObject().translatedWordPercentage;

                return translatedWordPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().translatedWordPercentage = value;
            }
        }

        /// <summary>
        /// Setting the project id changes what Equals compares, since projectId is one of the
        /// checked fields.
        /// </summary>
        public int getProjectId
        {
            get
            {
                int projectId = getWSProjectTranslationProgressDataTransferObject().projectId;

                return projectId;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().projectId = value;
            }
        }

        public double getTranslatedSegmentPercentage
        {
            get
            {
                double translatedSegmentPercentage = getWSProjectTranslationProgressDataTransferObject().translatedSegmentPercentage;

                return translatedSegmentPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().translatedSegmentPercentage = value;
            }
        }

        public double getReviewedSegmentPercentage
        {
            get
            {
                double reviewedSegmentPercentage = getWSProjectTranslationProgressDataTransferObject().reviewedSegmentPercentage;
                
                return reviewedSegmentPercentage;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().reviewedSegmentPercentage = value;
            }
        }

        /// <summary>
        /// Like the other accessors, this throws a NullReferenceException when the wrapper's data
        /// object is null, as can happen after wrapping a null through the two-argument
        /// constructor.
        /// </summary>
        public int getUntranslatedWordCount
        {
            get
            {
                int untranslatedWordCount = getWSProjectTranslationProgressDataTransferObject().untranslatedWordCount;

                return untranslatedWordCount;
            }
            set
            {
                getWSProjectTranslationProgressDataTransferObject().untranslatedWordCount = value;
            }
        }

        #endregion Getters/Setters
    }
}
