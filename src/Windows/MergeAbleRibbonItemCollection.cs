namespace Autodesk.Aec.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using Autodesk.Windows;

    internal sealed class MergeAbleRibbonItemCollection : Collection<RibbonItem>
    {
        private string mMergeTarget;

        public string MergeTarget
        {
            get
            {
                return mMergeTarget;
            }
            set
            {
                if (mMergeTarget != value)
                {
                    // Setting the same value again is a no-op, so merging happens at most once per
                    // distinct target.
                    Util.Assert(!string.IsNullOrEmpty(value), "Can not set MergeTarget to Null or Empty.");
                    // All add-on items must already be added, since they are cached, cleared and
                    // re-added after the host items.
                    Util.Assert(Count != 0, "No items on the QAT, please make sure that you are merging the AutoCAD QAT items after all your own items are put up.");
                    mMergeTarget = value;
                    MergeAcadItems();
                }
            }
        }

        public int Ordering
        {
            get;
            set;
        }

        private static ResourceDictionary mAcadResources;

        private void MergeAcadItems()
        {
            // Yields null if the key holds something other than an item collection, so a wrong
            // key reports as the assert below rather than a cast failure.
            var acadQAT = AcadResources[MergeTarget] as ICollection<RibbonItem>;

            Util.Assert(acadQAT != null, string.Format("{0} is NOT defined in {1}.", mMergeTarget, AcadResources.Source.AbsoluteUri));

            //STORE ALL THE ITEMS that the client app has put on the tround
            List<RibbonItem> cache = new List<RibbonItem>(Count);
            foreach (RibbonItem item in this)
            {
                cache.Add(item);
            }
            Clear();

            // Lazy query over the cache; it is re-run per host item, which is fine for
            // toolbar-sized lists.
            var cachedAecIds = cache.Select(cacheItem => cacheItem.Id);

            //STORE only NOT duplicated RibbonItems from AutoCAD
            var filteredAcadItems = acadQAT.Where(acadItem => !cachedAecIds.Contains(acadItem.Id));

            // Host items go first, so the add-on's own items always end up after them.
            foreach (RibbonItem filteredItem in filteredAcadItems)
            {
                Add(filteredItem);
            }

            //FINISH with the items filled up by the client that can potentially overwrite the AutoCAD ones
            foreach (RibbonItem customerItem in cache)
            {
                // Hidden markers still reserve their id above, which suppresses the matching host
                // item without showing anything.
                if (!(customerItem is ForceHiddenItem))
                {
                    Add(customerItem);
                }
            }
        }

        private static ResourceDictionary AcadResources
        {
            get
            {
                // Loaded once and shared by every collection; the pack URI resolves only inside
                // the host application.
                if (mAcadResources == null)
                {
                    //so, here we need to set up the genric dictionary and load the AutoCAD stuff in order to copy it and combine the Aec items with AutoCAD's
                    mAcadResources = new ResourceDictionary
                    {
                        //we are assuming the contents of the AutoCAD QAT will be prety much the same (as an excpetion is thrown if tis not defined
                        Source = new Uri("pack://application:,,,/AcWindows;component/AppFrame/AcAppFrame.xaml")
                    };
                }

                return mAcadResources;
            }
        }
    }
}
