/*
 * Wraps a translation-progress transfer object for one task, exposing its segment and word counts
 * and percentages as read-write properties. Every property reads and writes the transfer object
 * directly, with no derivation or cross-checking between values. Counts are ints and percentages
 * are doubles, each stored exactly as the service or caller sets it. Equals compares all
 * twenty-three fields, and GetHashCode folds the same fields into a 31-multiplier chain,
 * truncating the doubles to ints first. No property counts as an identifier, not even the task id.
 */
using Com.Garsavel.Webservices.Data;
using System.Collections;
using System.Web.Services.Protocols;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>Represents translation progress for a task.  You can get this information from a WSTask.</summary>
	public class WSTaskTranslationProgress : WSObject
	{
		/// <summary>
		/// Empty, so IsIdentifierProperty is false for every name, including "getTaskId".
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] { });
		public WSTaskTranslationProgress()
		{
			// The parameterless form assigns the inherited field directly and does not pass it
			// through a base constructor.
			dataTransferObject = new WorkflowWSTaskTranslationProgress();
		}
		public WSTaskTranslationProgress(WSObject wSObject) : base(wSObject, new WorkflowWSTaskTranslationProgress())
		{
		}
		public WSTaskTranslationProgress(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		
		public WorkflowWSTaskTranslationProgress getWSTaskTranslationProgressDataTransferObject()
		{
			// Every getter and setter below goes through this cast, so a wrapper built around
			// another data type throws InvalidCastException on first access.
			return (WorkflowWSTaskTranslationProgress) dataTransferObject;
		}
		
		/// <summary>
		/// Null in gives null out, so an absent progress record from the service stays absent on
		/// the client.
		/// </summary>
		public static WSTaskTranslationProgress createWSTaskTranslationProgress(WSObject wSObject, WorkflowWSTaskTranslationProgress wSTaskTranslationProgress)
		{
			if (wSTaskTranslationProgress == null) {
				return null;
			}
			return new WSTaskTranslationProgress(wSObject, wSTaskTranslationProgress);
		}
		
		public override bool Equals(object o)
		{
			if (this == o) return true;
			// An exact type match is required, so a subclass instance never equals a base
			// instance, even with identical numbers.
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			WorkflowWSTaskTranslationProgress wsTaskTranslationProgress = getWSTaskTranslationProgressDataTransferObject();
			WorkflowWSTaskTranslationProgress compareObject = ((WSTaskTranslationProgress) o).getWSTaskTranslationProgressDataTransferObject();
			if (wsTaskTranslationProgress == null || compareObject == null) {
				return false;
			}
			// Fields are compared in transfer-object order, not property order. The order only
			// decides how early a mismatch returns false.
			if (!wsTaskTranslationProgress.pendingSegmentCount.Equals(compareObject.pendingSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.translatedSegmentCount.Equals(compareObject.translatedSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.translatedWordCount.Equals(compareObject.translatedWordCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.pendingWordCount.Equals(compareObject.pendingWordCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.inProgressWordCount.Equals(compareObject.inProgressWordCount)) {
				return false;
			}
			// double.Equals treats two NaN values as equal and compares other values exactly, so
			// 33.3 and 33.333 are different.
			if (!wsTaskTranslationProgress.untranslatedWordPercentage.Equals(compareObject.untranslatedWordPercentage)) {
				return false;
			}
			// The task id counts like any other field. Two records for the same task with any
			// differing count are unequal, and two tasks with identical numbers but different ids
			// are unequal too.
			if (!wsTaskTranslationProgress.taskId.Equals(compareObject.taskId)) {
				return false;
			}
			if (!wsTaskTranslationProgress.inProgressWordPercentage.Equals(compareObject.inProgressWordPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.totalSegmentCount.Equals(compareObject.totalSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.reviewedWordCount.Equals(compareObject.reviewedWordCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.reviewedSegmentCount.Equals(compareObject.reviewedSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.pendingWordPercentage.Equals(compareObject.pendingWordPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.inProgressSegmentPercentage.Equals(compareObject.inProgressSegmentPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.untranslatedSegmentPercentage.Equals(compareObject.untranslatedSegmentPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.untranslatedSegmentCount.Equals(compareObject.untranslatedSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.totalWordCount.Equals(compareObject.totalWordCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.pendingSegmentPercentage.Equals(compareObject.pendingSegmentPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.reviewedWordPercentage.Equals(compareObject.reviewedWordPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.inProgressSegmentCount.Equals(compareObject.inProgressSegmentCount)) {
				return false;
			}
			if (!wsTaskTranslationProgress.translatedWordPercentage.Equals(compareObject.translatedWordPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.translatedSegmentPercentage.Equals(compareObject.translatedSegmentPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.reviewedSegmentPercentage.Equals(compareObject.reviewedSegmentPercentage)) {
				return false;
			}
			if (!wsTaskTranslationProgress.untranslatedWordCount.Equals(compareObject.untranslatedWordCount)) {
				return false;
			}
			// Reached only when all twenty-three fields match.
			return true;
		}
		
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSTaskTranslationProgress wsTaskTranslationProgress = getWSTaskTranslationProgressDataTransferObject();
			// Returns 0 for a null field. Equals treats such a wrapper as unequal to everything
			// except the same instance.
			if (wsTaskTranslationProgress == null) {
				return 0;
			}
			// Each step multiplies by 31 and adds one field. In the default unchecked context,
			// large counts wrap around rather than throw.
			result = 31 * result + wsTaskTranslationProgress.pendingSegmentCount;
			// Worked example: with pendingSegmentCount 2, translatedSegmentCount 3 and the rest
			// zero, the chain gives 31+2 = 33, then 33*31+3 = 1026, and keeps multiplying by 31
			// for each later field.
			result = 31 * result + wsTaskTranslationProgress.translatedSegmentCount;
			result = 31 * result + wsTaskTranslationProgress.translatedWordCount;
			result = 31 * result + wsTaskTranslationProgress.pendingWordCount;
			result = 31 * result + wsTaskTranslationProgress.inProgressWordCount;
			// Percentages are truncated toward zero before mixing, so 42.9 and 42.1 both
			// contribute 42. Equal objects still hash alike, but close values collide.
			result = 31 * result + (int) wsTaskTranslationProgress.untranslatedWordPercentage;
			// taskId enters the hash like any other count, with no extra weight.
			result = 31 * result + wsTaskTranslationProgress.taskId;
			result = 31 * result + (int) wsTaskTranslationProgress.inProgressWordPercentage;
			result = 31 * result + wsTaskTranslationProgress.totalSegmentCount;
			result = 31 * result + wsTaskTranslationProgress.reviewedWordCount;
			result = 31 * result + wsTaskTranslationProgress.reviewedSegmentCount;
			result = 31 * result + (int) wsTaskTranslationProgress.pendingWordPercentage;
			result = 31 * result + (int) wsTaskTranslationProgress.inProgressSegmentPercentage;
			result = 31 * result + (int) wsTaskTranslationProgress.untranslatedSegmentPercentage;
			result = 31 * result + wsTaskTranslationProgress.untranslatedSegmentCount;
			result = 31 * result + wsTaskTranslationProgress.totalWordCount;
			result = 31 * result + (int) wsTaskTranslationProgress.pendingSegmentPercentage;
			result = 31 * result + (int) wsTaskTranslationProgress.reviewedWordPercentage;
			result = 31 * result + wsTaskTranslationProgress.inProgressSegmentCount;
			result = 31 * result + (int) wsTaskTranslationProgress.translatedWordPercentage;
			result = 31 * result + (int) wsTaskTranslationProgress.translatedSegmentPercentage;
			result = 31 * result + (int) wsTaskTranslationProgress.reviewedSegmentPercentage;
			// The last field is added after the final multiply, so it moves the result by its own
			// value only.
			result = 31 * result + wsTaskTranslationProgress.untranslatedWordCount;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		/// <summary>
		/// Each count passes straight through to the transfer object. Setting one leaves the totals
		/// and percentages as they were.
		/// </summary>
		public int getPendingSegmentCount
		{
			get
			{
				int pendingSegmentCount = getWSTaskTranslationProgressDataTransferObject().pendingSegmentCount;
				return pendingSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().pendingSegmentCount = value;
			}
		}
		
		public int getTranslatedSegmentCount
		{
			get
			{
				int translatedSegmentCount = getWSTaskTranslationProgressDataTransferObject().translatedSegmentCount;
				return translatedSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().translatedSegmentCount = value;
			}
		}
		
		public int getTranslatedWordCount
		{
			get
			{
				int translatedWordCount = getWSTaskTranslationProgressDataTransferObject().translatedWordCount;
				return translatedWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().translatedWordCount = value;
			}
		}
		
		public int getPendingWordCount
		{
			get
			{
				int pendingWordCount = getWSTaskTranslationProgressDataTransferObject().pendingWordCount;
				return pendingWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().pendingWordCount = value;
			}
		}
		
		public int getInProgressWordCount
		{
			get
			{
				int inProgressWordCount = getWSTaskTranslationProgressDataTransferObject().inProgressWordCount;
				return inProgressWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().inProgressWordCount = value;
			}
		}
		
		/// <summary>
		/// Percentages are stored as given, on whatever scale the service reports. Changing a count
		/// does not recompute them.
		/// </summary>
		public double getUntranslatedWordPercentage
		{
			get
			{
				double untranslatedWordPercentage = getWSTaskTranslationProgressDataTransferObject().untranslatedWordPercentage;
				return untranslatedWordPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().untranslatedWordPercentage = value;
			}
		}
		
		/// <summary>
		/// Writing the task id changes the results of both Equals and GetHashCode for this wrapper.
		/// </summary>
		public int getTaskId
		{
			get
			{
				int taskId = getWSTaskTranslationProgressDataTransferObject().taskId;
				return taskId;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().taskId = value;
			}
		}
		
		public double getInProgressWordPercentage
		{
			get
			{
				double inProgressWordPercentage = getWSTaskTranslationProgressDataTransferObject().inProgressWordPercentage;
				return inProgressWordPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().inProgressWordPercentage = value;
			}
		}
		
		/// <summary>
		/// The total is a stored value like the others, not a sum computed from the per-state
		/// segment counts.
		/// </summary>
		public int getTotalSegmentCount
		{
			get
			{
				int totalSegmentCount = getWSTaskTranslationProgressDataTransferObject().totalSegmentCount;
				return totalSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().totalSegmentCount = value;
			}
		}
		
		public int getReviewedWordCount
		{
			get
			{
				int reviewedWordCount = getWSTaskTranslationProgressDataTransferObject().reviewedWordCount;
				return reviewedWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().reviewedWordCount = value;
			}
		}
		
		public int getReviewedSegmentCount
		{
			get
			{
				int reviewedSegmentCount = getWSTaskTranslationProgressDataTransferObject().reviewedSegmentCount;
				return reviewedSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().reviewedSegmentCount = value;
			}
		}
		
		public double getPendingWordPercentage
		{
			get
			{
				double pendingWordPercentage = getWSTaskTranslationProgressDataTransferObject().pendingWordPercentage;
				return pendingWordPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().pendingWordPercentage = value;
			}
		}
		
		public double getInProgressSegmentPercentage
		{
			get
			{
				double inProgressSegmentPercentage = getWSTaskTranslationProgressDataTransferObject().inProgressSegmentPercentage;
				return inProgressSegmentPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().inProgressSegmentPercentage = value;
			}
		}
		
		public double getUntranslatedSegmentPercentage
		{
			get
			{
				double untranslatedSegmentPercentage = getWSTaskTranslationProgressDataTransferObject().untranslatedSegmentPercentage;
				return untranslatedSegmentPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().untranslatedSegmentPercentage = value;
			}
		}
		
		public int getUntranslatedSegmentCount
		{
			get
			{
				int untranslatedSegmentCount = getWSTaskTranslationProgressDataTransferObject().untranslatedSegmentCount;
				return untranslatedSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().untranslatedSegmentCount = value;
			}
		}
		
		/// <summary>
		/// totalWordCount is likewise stored independently of the per-state word counts.
		/// </summary>
		public int getTotalWordCount
		{
			get
			{
				int totalWordCount = getWSTaskTranslationProgressDataTransferObject().totalWordCount;
				return totalWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().totalWordCount = value;
			}
		}
		
		/// <summary>
		/// A change here alters the hash only through its integer part. Moving from 10.2 to 10.8
		/// keeps the hash, while Equals becomes false.
		/// </summary>
		public double getPendingSegmentPercentage
		{
			get
			{
				double pendingSegmentPercentage = getWSTaskTranslationProgressDataTransferObject().pendingSegmentPercentage;
				return pendingSegmentPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().pendingSegmentPercentage = value;
			}
		}
		
		public double getReviewedWordPercentage
		{
			get
			{
				double reviewedWordPercentage = getWSTaskTranslationProgressDataTransferObject().reviewedWordPercentage;
				return reviewedWordPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().reviewedWordPercentage = value;
			}
		}
		
		/// <summary>
		/// Every setter feeds Equals and GetHashCode, so avoid changing these values while the
		/// wrapper sits in a hashed collection.
		/// </summary>
		public int getInProgressSegmentCount
		{
			get
			{
				int inProgressSegmentCount = getWSTaskTranslationProgressDataTransferObject().inProgressSegmentCount;
				return inProgressSegmentCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().inProgressSegmentCount = value;
			}
		}
		
		public double getTranslatedWordPercentage
		{
			get
			{
				double translatedWordPercentage = getWSTaskTranslationProgressDataTransferObject().translatedWordPercentage;
				return translatedWordPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().translatedWordPercentage = value;
			}
		}
		
		/// <summary>
		/// Getter and setter both go through the cast accessor, so each access reads the current
		/// transfer object rather than a cached value.
		/// </summary>
		public double getTranslatedSegmentPercentage
		{
			get
			{
				double translatedSegmentPercentage = getWSTaskTranslationProgressDataTransferObject().translatedSegmentPercentage;
				return translatedSegmentPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().translatedSegmentPercentage = value;
			}
		}
		
		public double getReviewedSegmentPercentage
		{
			get
			{
				double reviewedSegmentPercentage = getWSTaskTranslationProgressDataTransferObject().reviewedSegmentPercentage;
				return reviewedSegmentPercentage;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().reviewedSegmentPercentage = value;
			}
		}
		
		/// <summary>
		/// This is the last of the twenty-three fields that Equals and GetHashCode both cover. A
		/// field added to the transfer object must be added to both methods to keep them
		/// consistent.
		/// </summary>
		public int getUntranslatedWordCount
		{
			get
			{
				int untranslatedWordCount = getWSTaskTranslationProgressDataTransferObject().untranslatedWordCount;
				return untranslatedWordCount;
			}
			set
			{
				getWSTaskTranslationProgressDataTransferObject().untranslatedWordCount = value;
			}
		}
	}
}
