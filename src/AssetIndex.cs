/*
 * Works out and stores an index value for a component, reading its Index, Inspection, Asset and
 * IndexValue properties by reflection. When the index has an event handler key above 1, it loads
 * the inspection and the asset, invokes the handler with arguments chosen by asset moniker, clamps
 * the returned number and writes it back to IndexValue. It then saves through the component's
 * non-public AddInternal inside a transaction. Without a handler, it saves the current value only
 * when both the index key and the asset key are above 1.
 */
using System;
using System.Data;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.SqlDataAccess;
using Welririx.Data;
using ExternalInterface = Welririx.Core.ExternalInterface;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Used to Add an AssetIndex,AssetIndexHistory and Service to an Index Component.
    /// </summary>
    public static class AssetIndex
    {
        #region Public Methods
        /// <summary>
        /// Used to add an Index and all related history and services depending on the setup of the IndexType and IndexValue Tables.
        /// </summary>
        /// <param name="comp">Index Component being created.</param>
        /// <param name="inspectionMoniker">Inspection Moniker to be used to create a service if necessary.</param>
        /// <param name="assetMoniker">Asset Moniker to be used to create a service if necessary.</param>
        public static Result Add(Component comp, string inspectionMoniker, string assetMoniker)
        {
            // Starts as success, so a component that fits none of the branches below returns
            // success with nothing saved.
            var res = Result.Success;
            // The same id is passed to begin, commit and rollback, so the three calls refer to one
            // transaction.
            const string tranId = "AddIndexHistory";
            var compClassType = comp.GetType();
            var indexKeyProperty = compClassType.GetProperty("Index").GetValue(comp, null) as IAssetInspectionIndex;
            // The direct cast requires Inspection to hold an int; a null or another type throws
            // here.
            var inspectionKeyProperty = (int)compClassType.GetProperty("Inspection").GetValue(comp, null);
            var assetKeyProperty = compClassType.GetProperty("Asset").GetValue(comp, null) as IAsset;
            var indexValueProperty = compClassType.GetProperty("IndexValue");
            // This is the value that is saved unless the handler returns a replacement.
            var indexValueHolder = (double)indexValueProperty.GetValue(comp, null);
            // AddInternal is non-public, so it is found with Instance and NonPublic flags and
            // invoked later inside the transaction.
            var methodAddInternal = compClassType.GetMethod("AddInternal", BindingFlags.Instance | BindingFlags.NonPublic);

            // The index and the asset must share an asset type; otherwise error 2031 is returned
            // and nothing is saved.
            if (indexKeyProperty.AssetType.AssetType != assetKeyProperty.AssetType.AssetType)
            {
                res = new Result(2031, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("IndexNoSameAssetType", typeof(AssetIndex)));
            }
            else if (indexKeyProperty != null && indexKeyProperty.InspectionIndexKey > 1 && indexKeyProperty.EventHandler != null &&
                indexKeyProperty.EventHandler.HandlerKey > 1)
            {
                object indexHandlerValue = null;
                var inspectionHolder = ServerApplication.NewComponent(inspectionMoniker, null, comp.UserInfo);

                //load inspection header

                var inspectionHolderType = inspectionHolder.GetType();
                // InspectionNumber is set before Load so that Load reads that inspection.
                inspectionHolderType.GetProperty("InspectionNumber").SetValue(inspectionHolder, inspectionKeyProperty, null);
                res = inspectionHolder.Load();
                if (res.IsSuccess)
                {
                    // If the new component is not an IBaseAsset, the handler is skipped and
                    // indexHandlerValue stays null, so nothing is saved.
                    var assetHolder = ServerApplication.NewComponent(assetMoniker, null, comp.UserInfo) as IBaseAsset;
                    if (assetHolder != null)
                    {
                        //load asset header
                        assetHolder.AssetType = assetKeyProperty.AssetType;
                        assetHolder.AssetKey = assetKeyProperty.AssetKey;
                        var serviceHolder = (IComponent)assetHolder.GetType().GetProperty("ServiceInspections").GetValue(assetHolder, null);
                        // This is switched on before LoadByKey, so the setting is in place when
                        // the asset loads.
                        serviceHolder.AutoLoad = true;
                        res = ((IComponent)assetHolder).LoadByKey();

                        // The handler's extra arguments depend on the moniker: an agency-defined
                        // asset passes its default asset, and a roadway passes the component's
                        // from and to distances in feet and meters.
                        if (assetMoniker.Equals("Welririx.AssetManagement.AgencyDefinedAsset"))
                        {
                            var assetObject = (IAgencyDefinedAsset)assetHolder;
                            res += ServerApplication.InvokeSpecificEvent(
                                indexKeyProperty.EventHandler.HandlerKey, comp.UserInfo, ref indexHandlerValue, "Service", inspectionKeyProperty,
                                assetObject.GetDefaultAsset());
                        }
                        else if (assetMoniker.Equals("Welririx.AssetManagement.Roadway.Roadway"))
                        {
                            // This cast requires a roadway component to implement
                            // IConditionIndexHistory.
                            var conditionIndex = (Roadway.IConditionIndexHistory)comp;
                            res += ServerApplication.InvokeSpecificEvent(
                                indexKeyProperty.EventHandler.HandlerKey, comp.UserInfo, ref indexHandlerValue, "Service", inspectionKeyProperty,
                                assetHolder, conditionIndex.DistanceFromFeet, conditionIndex.DistanceToFeet, conditionIndex.DistanceFromMeters, conditionIndex.DistanceToMeters);
                        }
                        else
                        {
                            res += ServerApplication.InvokeSpecificEvent(
                                indexKeyProperty.EventHandler.HandlerKey, comp.UserInfo, ref indexHandlerValue, "Service", inspectionKeyProperty,
                                assetHolder);
                        }
                    }
                }

                // Only a successful run that filled the ref value leads to a save; a failure or a
                // null value leaves the index unsaved.
                if (res.IsSuccess && indexHandlerValue != null)
                {
                    indexValueHolder = (double) indexHandlerValue;

                    // NaN or infinity becomes 0 before clamping, so the saved value is always
                    // finite.
                    if (double.IsNaN(indexValueHolder) || double.IsInfinity(indexValueHolder))
                    {
                        indexValueHolder = 0;
                    }

                    // A range of 0 to 0 means no limits. For example, with LowRange 0 and
                    // HighRange 100, a result of 130 is saved as 100 and a result of -5 as 0.
                    if (indexKeyProperty.LowRange != 0 || indexKeyProperty.HighRange != 0)
                    {
                        if (indexValueHolder > indexKeyProperty.HighRange.CastToDouble())
                        {
                            indexValueHolder = indexKeyProperty.HighRange.CastToDouble();
                        }
                        else if (indexValueHolder < indexKeyProperty.LowRange.CastToDouble())
                        {
                            indexValueHolder = indexKeyProperty.LowRange.CastToDouble();
                        }
                    }

                    // IndexValue is written back before AddInternal runs, because AddInternal
                    // takes the value from the component.
                    indexValueProperty.SetValue(comp, indexValueHolder, null);
                    res = AddIndexHistory(comp, tranId, res, methodAddInternal);
                }
            }
            else if (indexKeyProperty.InspectionIndexKey > 1 && assetKeyProperty.AssetKey > 1)
            {
                res += AddIndexHistory(comp, tranId, res, methodAddInternal);
            }

            return res;
        }

        private static Result AddIndexHistory(Component comp, string transactionId, Result res, MethodInfo methodAddInternal)
        {
            // The incoming res is replaced by the result of beginning the transaction; if
            // beginning fails, that result is returned and AddInternal never runs.
            res = comp.BeginTransaction(transactionId);
            if (res.IsSuccess)
            {
                try
                {
                    res = (Result)methodAddInternal.Invoke(comp, null);

                    if (res.IsSuccess)
                    {
                        // Commit is only reached when AddInternal reports success; a failure
                        // result is rolled back instead.
                        res = comp.CommitTransaction(transactionId);
                    }
                    else
                    {
                        res += comp.RollBackTransaction(transactionId);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the reflected call rolls back, then error 2031 carrying
                    // the exception is added to the result.
                    res += comp.RollBackTransaction(transactionId);
                    res += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return res;
        }
        #endregion
    }
}
