/*
 * Holds one translation result from the service: a fuzzy score, a translation and the looked-up
 * text, each read and written through properties that go straight to the data object. Unlike the
 * id-based wrappers it registers no identifier property, so equality compares all three values.
 */
using System;
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Mt
{
	public class WSMTResult : WSObject
	{
		public WSMTResult() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.MtWSMTResult();
		}

		public WSMTResult(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.MtWSMTResult())
		{
		}

		public WSMTResult(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		public Com.Garsavel.Webservices.Data.MtWSMTResult getWSMTResultDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.MtWSMTResult) dataTransferObject;
		}

		public static WSMTResult createWSMTResult(WSObject wSObject, Com.Garsavel.Webservices.Data.MtWSMTResult wSMTResult)
		{
			if (wSMTResult == null)
			{
				return null;
			}
			return new WSMTResult(wSObject, wSMTResult);
		}

		/// <summary>
		/// Equal when runtime types match, both data objects exist, the scores are equal as doubles
		/// and both strings match by value; string.Equals treats two nulls as equal.
		/// </summary>
		public override bool Equals(Object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null || !this.GetType().Equals(o.GetType()))
			{
				return false;
			}
			Com.Garsavel.Webservices.Data.MtWSMTResult self = getWSMTResultDataTransferObject();
			Com.Garsavel.Webservices.Data.MtWSMTResult obj = ((WSMTResult) o).getWSMTResultDataTransferObject();
			if (self == null || obj == null)
			{
				return false;
			}
			if (!(self.fuzzyScore.Equals(obj.fuzzyScore)))
			{
				return false;
			}
			if (!(string.Equals(self.translation, obj.translation)))
			{
				return false;
			}
			if (!(string.Equals(self.lookupText, obj.lookupText)))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The score is cast to int, truncating toward zero, so 0.4 and 0.95 both add 0; such
		/// results share a hash while Equals still tells them apart. With score 0 and both strings
		/// null the steps give 31, 961 and then 29791.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.MtWSMTResult self = getWSMTResultDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			result = 31 * result + (int)self.fuzzyScore;
			result = 31 * result + ((self.translation == null) ? 0 : self.translation.GetHashCode());
			result = 31 * result + ((self.lookupText == null) ? 0 : self.lookupText.GetHashCode());
			return result;
		}

		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = (System.Collections.IList)(new System.Collections.ArrayList());

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// The setters write straight into the data object, so a changed value is seen by Equals
		/// and GetHashCode at once.
		/// </summary>
		public double getFuzzyScore
		{
			get
			{
				double retVal = getWSMTResultDataTransferObject().fuzzyScore;
				return retVal;
			}
			set
			{
				getWSMTResultDataTransferObject().fuzzyScore = value;
			}
		}


		public string getTranslation
		{
			get
			{
				string retVal = getWSMTResultDataTransferObject().translation;
				return retVal;
			}
			set
			{
				getWSMTResultDataTransferObject().translation = value;
			}
		}


		public string getLookupText
		{
			get
			{
				string retVal = getWSMTResultDataTransferObject().lookupText;
				return retVal;
			}
			set
			{
				getWSMTResultDataTransferObject().lookupText = value;
			}
		}
	}
}
