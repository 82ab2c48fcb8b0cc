using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded.Resources;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable]
    public class EmbeddedSessionJob : Job
    {
        //Change Activity type to allow populating the same Job with multiple SESSION activities
        public ActivityTypes ActivityType { get; set; }

        public int AccountId { get; set; }
        public PAPriceOption PricingType { get; set; }
        public string SessionId { get; set; }
        public string UserToken { get; set; }
        public string CopierKey { get; set; }
        public PACopierType CopierType { get; set; }
        public List<PricingPaperSize> AllSizes { get; set; }
        public List<CustomField> AllCustomFields { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIP { get; set; }
        public string DeviceMACAddress { get; set; }
        public string CopierId { get; set; }
        public int serialNumber { get; set; }
        public string PrintServer { get; set; }
        public CommonSettings ServerSettings { get; set; }
        public string CopierManufacturer { get; set; }
        public List<RestrictionFunctionType> FunctionList { get; set; }
        public string CopierName { get; set; }
        public string BillingCode { get; set; }
        public bool DuplexPrint { get; set; }
        public bool GrayScalePrint { get; set; }
        public string PaperSize { get; set; }

        /// <summary>
        /// Initializes the Job object and it's in-memory values
        /// </summary>
        /// <param name="session"></param>
        public void Initialize(EmbeddedSession session, ActivityTypes activityType)
        {
            ActivityType = activityType;
            ComputerName = Environment.MachineName;
            AccountId = session.CurrentUser.UserId;
            DeviceId = session.DeviceInformation != null ? session.DeviceInformation.DeviceId : session.Copier.DeviceId;
            //Pricing is set to Quoted for most activities, and is changed when required for Activities that 
            //use an actual transaction like Scan/Fax/Copy/Print
            PricingType = PAPriceOption.Quoted;
            SessionId = null;
            TrackOption = session.CurrentUser.TrackingOption;
            TransactionFrom = PATransactionFrom.Copier;
        }

        /// <summary>
        /// Adds an empty pageset to the current Job. 
        /// Pageset starts at 1 for Page and Sheet count and is increased with each activity.
        /// </summary>
        /// <param name="forActivityType">What will the pageset be used for.</param>
        /// <param name="session"/>
        /// <param name="forSize">What size will the pageset be? Passing null will attempt to determine this from the current session's copier information.</param>
        /// <returns></returns>
        public PageSet AddPageSetToJob(EmbeddedSession session, ActivityTypes forActivityType, PricingPaperSize forSize = null)
        {
            //Requires copierInformation populated with TonerPrices and PricingLevels
            bool colour = false;

            switch (forActivityType)
            {
                case ActivityTypes.SESSION_COPY:
                    return AddPageSetToJob(session, session.DeviceInformation.CopierInformation.MixedColour ? ActivityTypes.SESSION_COPY_COLOUR : ActivityTypes.SESSION_COPY_MONO, session.DeviceInformation.CopierInformation.CopyColorOptions.MixedColour ? session.DeviceInformation.CopierInformation.CopyColorOptions.ColoredSheetSize : null);
                case ActivityTypes.SESSION_COPY_COLOUR:
                    colour = true;
                    break;
                case ActivityTypes.SESSION_SCAN:
                    return AddPageSetToJob(session, session.DeviceInformation.CopierInformation.ScanColorOptions.MixedColour ? ActivityTypes.SESSION_SCAN_COLOUR : ActivityTypes.SESSION_SCAN_MONO, session.DeviceInformation.CopierInformation.ScanColorOptions.MixedColour ? session.DeviceInformation.CopierInformation.ScanColorOptions.ColoredSheetSize : null);
                case ActivityTypes.SESSION_SCAN_COLOUR:
                    colour = true;
                    break;
                case ActivityTypes.SESSION_FAX:
                    return AddPageSetToJob(session, session.DeviceInformation.CopierInformation.FaxColorOptions.MixedColour ? ActivityTypes.SESSION_FAX_COLOUR : ActivityTypes.SESSION_FAX_MONO, session.DeviceInformation.CopierInformation.FaxColorOptions.MixedColour ? session.DeviceInformation.CopierInformation.FaxColorOptions.ColoredSheetSize : null);
                case ActivityTypes.SESSION_FAX_COLOUR:
                    colour = true;
                    break;
                case ActivityTypes.SESSION_COPY_MONO:
                case ActivityTypes.SESSION_SCAN_MONO:
                case ActivityTypes.SESSION_FAX_MONO:
                    break;
                default:
                    //Different Logic for most of these, so allow them to pass straight through to AddPageSetToJob.
                    return AddPageSetToJob(forActivityType, forSize);
            }
            PageSet set = base.AddPageSetToJob(forActivityType, forSize != null ? session.DeviceInformation.CopierInformation.PricingLevels.Values.ToList().FirstOrDefault(p => p.PricingPaperSizeId == forSize.Id) : null, forSize);
            if (set.PricingPaperSize == null)
            {
                //Unable to find size
                if (session.DeviceInformation.CopierInformation.MixedColour)
                {
                    DiagnosticsEngine.LogWarning("Unable to find a valid PricingPaperSize.", "AddPageSetToJob", new Exception("Unable to find a valid PricingPaperSize for the current paperType and status."), "RALNOTEC");
                    //default fallback to the size defined by the paperType
                    set.PricingPaperSize = String.IsNullOrEmpty(session.FinalColoredPaperSize) ? set.PaperSize : session.FinalColoredPaperSize;
                    PricingLevel lev = session.DeviceInformation.CopierInformation.PricingLevels.Values.ToList().FirstOrDefault(p => p.PricingPaperSize.SizeName == set.PricingPaperSize);
                    if (lev != null)
                        set.UnitCost = colour ? lev.UnitCostColor : lev.UnitCostMono;
                    else
                        throw new APIException(Errors.InvalidDeviceConfiguration);
                }
                else
                {
                    //Device created with PricingLevels?
                    if (session.DeviceInformation.CopierInformation.PricingLevels != null && session.DeviceInformation.CopierInformation.PricingLevels.Count > 0)
                    {
                        //Check for a pricinglevel for the paperSize used.
                        var level = session.DeviceInformation.CopierInformation.PricingLevels.Values.FirstOrDefault(p => p.PricingPaperSize.SizeName == session.FinalMonoPaperSize);
                        if (level == null)
                        {
                            //Existing but invalid Copier Configuration, try and fallback on defaults
                            //Load the size used for the job/copytrack . Don't use the size the device is reporting because it doesn't matter for invoicing.
                            var size = session.DeviceInformation.CopierInformation.PricingLevels.Values.FirstOrDefault(p => p.PricingPaperSize.SizeName == session.Job.PaperSize);
                            if (size == null)
                                //Bad device configuration
                                throw new APIException(Errors.InvalidDeviceConfiguration);
                            //Bad copier configuration, so we fallback on the 1 "normal setting".
                            set.PricingPaperSize = size.PricingPaperSize.SizeName;
                            set.UnitCost = colour ? size.UnitCostColor : size.UnitCostMono;
                            DiagnosticsEngine.LogWarning("Session uses unknown paperType.", "AddPageSetToJob", new Exception("Session uses unknown paperType for the current pricing."), "RALNOTEC", new Dictionary<string, object> { { "SessionJob", session.Job }, { "PricingLevels", session.DeviceInformation.CopierInformation.PricingLevels } });
                        }
                        else
                        {
                            set.PricingPaperSize = level.PricingPaperSize.SizeName;
                            set.UnitCost = colour ? level.UnitCostColor : level.UnitCostMono;
                        }
                    }
                    else
                    {
                        //User has Job Journaling enabled AND No Mixed Colour AND No PricingLevels

                        //Fallback to the copier defaults
                        decimal rate = 0;
                        switch (forActivityType)
                        {
                            case ActivityTypes.SESSION_COPY_MONO:
                                rate = session.DeviceInformation.CopierInformation.MonoUnitPrice;
                                break;
                            case ActivityTypes.SESSION_COPY_COLOUR:
                                rate = session.DeviceInformation.CopierInformation.ColorUnitPrice;
                                break;
                            case ActivityTypes.SESSION_FAX_MONO:
                                rate = session.DeviceInformation.CopierInformation.MonoFaxUnitPrice;
                                break;
                            case ActivityTypes.SESSION_FAX_COLOUR:
                                rate = session.DeviceInformation.CopierInformation.ColorFaxUnitPrice;
                                break;
                            case ActivityTypes.SESSION_SCAN_MONO:
                                rate = session.DeviceInformation.CopierInformation.MonoScanUnitPrice;
                                break;
                            case ActivityTypes.SESSION_SCAN_COLOUR:
                                rate = session.DeviceInformation.CopierInformation.ColorScanUnitPrice;
                                break;
                            default:
                                DiagnosticsEngine.LogError("Invalid ActivityType.", "AddPageSetToJob", new Exception("Invalid ActivityType at point of pricing."), "RALNOTEC", new Dictionary<string, object> { { "SessionJob", session.Job }, { "PricingLevels", session.DeviceInformation.CopierInformation.PricingLevels } });
                                throw new APIException($"Invalid ActivityType causes unable to price job!");
                        }
                        set.PricingPaperSize = set.PaperSize;
                        set.UnitCost = rate;
                    }
                }
            }
            return set;
        }
    }
}
