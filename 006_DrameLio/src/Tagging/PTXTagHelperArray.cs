/*
 * Holds one PTXTagHelper per PTX tag, in order, and assigns the ITD numbers that pair the tags.
 * CalcualteITDTags numbers a source list. RemapTags instead copies numbers and types onto a target
 * list from a source list that is already numbered. PopulateTagcontainer and FindTag then look
 * tags up by their ITD text.
 */
using System;
using System.Collections.Generic;

namespace DrameLio.Tagging
{
    /// <summary>
    /// Class uses to resolve big PTX string and transfrom in to sequence of ITD tags (non CDATA)
    /// can be used ordinary as vector as List of PTXTagHelper 
    /// also provide routine to map pair of translated strings
    /// </summary>
    public class PTXTagHelperArray : List<PTXTagHelper>
    {
        public PTXTagHelperArray(PTXString ptxString)
        {
            for (int i = 0; i < ptxString.PTXTagArray.Count; i++)
            {
                Add(new PTXTagHelper(ptxString.PTXTagArray[i]));
            }
        }

        public PTXTagHelperArray(PTXTagArray ptxTagArray)
        {
            for (int i = 0; i < ptxTagArray.Count; i++)
            {
                Add(new PTXTagHelper(ptxTagArray[i]));
            }
        }

        /// <summary>
        /// function to resolve ITD tag coresponding to pseudotags by its ITDTag.
        /// in its turn external tags used as is
        /// </summary>
        public void CalcualteITDTags()
        {
            // Start, isolated and placeholder tags take their ExternalIndex. An end tag takes the
            // number of the nearest earlier start tag with the same InternalIndex, which this
            // forward pass has already numbered. An end tag with no such start throws
            // ArgumentException.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].TagType == TagType.EndTag)
                {
                    bool bFound = false;
                    for (int j = i - 1; j >= 0; j--)
                    {
                        if (this[j].TagType == TagType.StartTag && this[j].InternalIndex == this[i].InternalIndex)
                        {
                            this[i].ITDTag = this[j].ITDTag;
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                        throw new System.ArgumentException();
                }
                else
                    this[i].ITDTag = this[i].ExternalIndex;
            }
        }

        public void RemapTags(PTXTagHelperArray pthaSource)
        {
            PTXTagHelper ptxTagSource = null;
            PTXTagHelper ptxTagTarget = null;

            // Each target tag takes the first unused source tag with identical static content, so
            // repeated tags pair one-to-one in order; unmatched targets become dangling. The
            // MappedToTarget flags stay set on the source list after the call.
            for (int i = 0; i < Count; i++)
            {
                ptxTagTarget = this[i];
                bool bMapped = false;
                for (int j = 0; j < pthaSource.Count; j++)
                {
                    ptxTagSource = pthaSource[j];
                    if (ptxTagTarget.StaticTagContent == ptxTagSource.StaticTagContent && !ptxTagSource.MappedToTarget)
                    {
                        ptxTagTarget.ITDTag = ptxTagSource.ITDTag;
                        ptxTagTarget.TagType = ptxTagSource.TagType;
                        ptxTagSource.MappedToTarget = true;
                        bMapped = true;
                        break;
                    }
                }
                if (!bMapped)
                    ptxTagTarget.TagType = TagType.DanglingTag;
            }
        }
            
        public void PopulateTagcontainer(TagContainer tagContainer)
        {
            string str = String.Empty;

            for (int i = 0; i < Count; i++)
            {
                // Keys are ITD strings such as "<3>". The indexer overwrites, so a repeated key
                // keeps the PTX text of the last tag.
                str = String.Format("{0}", this[i].GetITDTagAsString());
                tagContainer[str] = this[i].GetPTXTag();
            }
        }

        public PTXTagHelper FindTag(PTXTagHelper pth)
        {
             // Matches on ITD text and returns the first hit, or null.
             string tagaAtr = pth.GetITDTagAsString();

             for (int i = 0; i < Count; i++)
                 if (this[i].GetITDTagAsString() == tagaAtr)
                     return this[i];
            return null;
        }
    }
}
