/*
 * Holds the state of one user's session at a multifunction copier and drives it through the server
 * API. InitializeAsync must run first: it loads the copier, custom fields, paper sizes and server
 * settings that later calls read. AuthenticateUserAsync then fills the current user, user info and
 * token, and builds the copy-job prompts. The release, delete, list and save calls read that user
 * state. The balance checks work out what the user may still do from the user's restriction data,
 * and ClearUser drops the user state while keeping the copier and server data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Subclasses supply the copier type, which is sent to the server on session start, login and
    /// job save, and may override the virtual workflow, login and job methods.
    /// </summary>
    [Serializable]
    public abstract class EmbeddedSession
    {
		/// <summary>
		/// The backing fields are hidden from the debugger, so the public properties below show
		/// instead of showing each value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Key;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CopierKey;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EmbeddedCopier _Copier;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private User _CurrentUser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UserInfo _CurrentUserInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CurrentUserToken;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CommonSettings _ServerSettings;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<PricingPaperSize> _AllSizes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<CustomField> _AllFields;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EmbeddedPrompts _CopyJobPrompts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Unlicensed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EmbeddedDeviceInformation _DeviceInformation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FinalColoredPaperSize;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FinalMonoPaperSize;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EmbeddedSessionJob _Job;
        /// <summary>
        /// Declared and never read or written anywhere in this class.
        /// </summary>
        private List<SecureQueueJob> _CurrentUserHeldJobs;
        public EmbeddedSession()
        {

        }
        public EmbeddedSession(string key)
        {
			this.Key = key;
        }
		/// <summary>
		/// Supplied by each subclass and passed with InitializeAsync, AuthenticateUserAsync and
		/// SaveJobAsync, so the server knows which kind of device the session belongs to.
		/// </summary>
		protected abstract PACopierType CopierType { get; }

        public string Key {get { return _Key; }set { _Key = value;}}
        public string CopierKey {get { return _CopierKey; }set { _CopierKey = value;}}
        public EmbeddedCopier Copier {get { return _Copier; }set { _Copier = value;}}
		public User CurrentUser {get { return _CurrentUser; }set { _CurrentUser = value;}}
		public UserInfo CurrentUserInfo {get { return _CurrentUserInfo; }set { _CurrentUserInfo = value;}}
		public string CurrentUserToken {get { return _CurrentUserToken; }set { _CurrentUserToken = value;}}
		public CommonSettings ServerSettings {get { return _ServerSettings; }set { _ServerSettings = value;}}
		public List<PricingPaperSize> AllSizes{get { return _AllSizes; }set { _AllSizes = value;}}
		public List<CustomField> AllFields{get { return _AllFields; }set { _AllFields = value;}}
		public EmbeddedPrompts CopyJobPrompts{get { return _CopyJobPrompts; }set { _CopyJobPrompts = value;}}
		public bool Unlicensed{get { return _Unlicensed; }set { _Unlicensed = value;}}
		public EmbeddedDeviceInformation DeviceInformation{get { return _DeviceInformation; }set { _DeviceInformation = value;}}
		public string FinalColoredPaperSize{get { return _FinalColoredPaperSize; }set { _FinalColoredPaperSize = value;}}
		public string FinalMonoPaperSize{get { return _FinalMonoPaperSize; }set { _FinalMonoPaperSize = value;}}
		public EmbeddedSessionJob Job{get { return _Job; }set { _Job = value;}}
        /// <summary>
        /// Must run before login and before StartWorkflow, because AllFields, ServerSettings and
        /// Copier are read there.
        /// </summary>
        public async Task InitializeAsync(ICopierWebApiService copierService, string mfpAdminPassword = null)
        {
			var result =  await copierService.InitializeCopierSessionAsync(this.CopierKey, this.CopierType);
			this.InitializeCopierSessionResult(result, mfpAdminPassword);	
        }
        /// <summary>
        /// Throws APIException with the server message on failure, so no partial state is set. The
        /// admin password goes only into building the copier object.
        /// </summary>
        private void InitializeCopierSessionResult(APIResult<CopierSession> result, string mfpAdminPassword)
        {
			if (!result.Success) throw new APIException(result.Message);
			this.Unlicensed = result.Data.Unlicensed;
			this.Copier = EmbeddedCopier.Create(result.Data.Copier, mfpAdminPassword);
			this.AllFields = result.Data.AllFields;
			this.AllSizes = result.Data.AllSizes;
			this.ServerSettings = result.Data.Settings;
        }
		/// <summary>
		/// Picks the first screen. With no user, anonymous release codes need both UseReleaseCodes
		/// and AllowAnonymousRelease. Otherwise a sign-in screen is shown. With a user, re-entry
		/// offers start or logout. For example, a logged-in user on a copier with a release queue
		/// and copy permission gets AskCopyOrSecure, and ShowSecureJobs without copy permission.
		/// </summary>
		public virtual EmbeddedStartResult StartWorkflow(bool reentrant = false)
		{
			if (this.CurrentUser == null)
			{
				if (this.CanUseReleaseCodes && this.CanReleaseAnonymously) return reentrant ? EmbeddedStartResult.ReleaseCode : EmbeddedStartResult.StartPageAndReleaseCode;
				return reentrant ? EmbeddedStartResult.RequestAuthentication : EmbeddedStartResult.StartPage;
			}
			if (reentrant) return EmbeddedStartResult.StartOrLogout;
			if (!this.SecureEnabled) return EmbeddedStartResult.StartCopyJob;
			return this.HasPermission(RestrictionFunctionType.Copy) ? EmbeddedStartResult.AskCopyOrSecure : EmbeddedStartResult.ShowSecureJobs;
		}
        /// <summary>
        /// The password defaults to empty, for card or badge logins that send only an identifier.
        /// </summary>
        public virtual async Task<EmbeddedAuthenticationResult> AuthenticateUserAsync(ICopierWebApiService copierService, PAAuthenticationOption authOption, 
			string userName, string password = "",  bool userEncoded = false)
        {
            var result = new EmbeddedAuthenticationResult();
            // Card logins are translated from badge id to card number only when the server is
            // reachable and the caller has not already encoded the value.
            if ((authOption == PAAuthenticationOption.Card) && await EmbeddedServerStatus.IsOnlineAsync(copierService) && !userEncoded)
            {
				var encodeResult =await copierService.GetCardNumberFromBadgeIdAsync(userName);
                // If the lookup fails, the raw value is still sent, with userEncoded left false.
                if (encodeResult.Success)
                {
                    userName = encodeResult.Object;
                    userEncoded = true;
                }
            }

            // userEncoded tells the server whether userName is already the translated card number.
            var loginResult = await copierService.AuthenticateUserAndStartSessionAsync(userName, password, authOption, this.CopierKey, this.CopierType, userEncoded);

            if (loginResult.Success)
            {
				result.Success = true;               
                this.CurrentUser = loginResult.Object.User;
                this.CurrentUserInfo = loginResult.Object.UserInformation;
                this.CurrentUserToken = loginResult.Object.OneSpanAuthenticationToken;
                // Builds one required prompt for each custom field loaded by InitializeAsync, so
                // AllFields must already be set. UseLastUsedCodes comes from the user's own
                // setting and is read later by ApplyLastUsedValues.
                this.CopyJobPrompts = new EmbeddedPrompts { UseLastUsedCodes = this.CurrentUser.UseLastEntries };
                this.CopyJobPrompts.AddRange(this.AllFields.Select(f => new EmbeddedPromptCustomField { Required = true, CustomField = { FieldId = f.Id, CustomFieldType = f.Type } }));
                if (this.CurrentUser.ShowComments) this.CopyJobPrompts.Add(new EmbeddedPromptComment());
                // A forced reset is flagged only for Badge and UserName logins. With any other
                // option the flag stays false even if the user record asks for a reset.
                result.MustResetPassword = this.CurrentUser.ResetPassword && (authOption == PAAuthenticationOption.Badge || authOption == PAAuthenticationOption.UserName);

                result.Message = "Card-User authentication sucessful.";
            }
            else
            {
                // The server message id is passed on as a number so the calling screen can react
                // to it.
                result.Success = false;
				result.ErrorCode = (int)loginResult.MessageId;
				result.Message = loginResult.Message;
            }
            return result;
        }

        /// <summary>
        /// Needs a logged-in user, because the name comes from CurrentUser.
        /// </summary>
        public virtual async Task<EmbeddedAuthenticationResult> ResetUserPasswordAsync(ICopierWebApiService copierService, string newPassword)
        {
            var result = new EmbeddedAuthenticationResult();
            var resetResult = await copierService.ResetPasswordAsync(CurrentUser.UserName, newPassword, PAAuthenticationOption.UserName);

            if (resetResult.Success)
            {
                result.Success = true;
                result.Message = "Password reset successful.";
                // On success the user logs in again with the new password, and the result of that
                // login is returned in place of the reset message. This also rebuilds the prompts
                // and replaces the token.
                result = await AuthenticateUserAsync(copierService, PAAuthenticationOption.UserName, CurrentUser.UserName, newPassword);
            }
            else
            {
                result.Success = false;
                result.Message = resetResult.Message;
				result.ErrorCode = (int)resetResult.MessageId;
            }
            return result;
        }



		/// <summary>
		/// Returns an empty ReleaseJobResult when the server is offline. When the server reports a
		/// released job id, that job is started at once.
		/// </summary>
		public virtual async Task<ReleaseJobResult> ReleaseJobForCodeAsync(ICopierWebApiService copierService, string releaseCode)
		{
			ReleaseJobResult result = new ReleaseJobResult();
			if (await EmbeddedServerStatus.IsOnlineAsync(copierService))
			{
				result = (await copierService.ReleaseJobForCode(releaseCode)).Object;
				if (result.Success && result.ReleasedJobId.HasValue)
				{
					await copierService.StartJob(result.ReleasedJobId.Value);
				}
			}
			return result;
		}



		/// <summary>
		/// Uses the current user's id and token, so this needs a completed login. Offline gives a
		/// default result and starts nothing.
		/// </summary>
		public virtual async Task<ReleaseJobResult> ReleaseAllJobsForUserAsync(ICopierWebApiService copierService)
		{
			ReleaseJobResult result = new ReleaseJobResult();
			if (await EmbeddedServerStatus.IsOnlineAsync(copierService))
			{
				result = (await copierService.ReleaseAllJobsForUser(CurrentUser.UserId, CurrentUserToken)).Object;
				if (result.Success && result.ReleasedJobId.HasValue)
				{
					await copierService.StartJob(result.ReleasedJobId.Value);
				}
			}
			return result;
		}



		/// <summary>
		/// Releases only the given job ids. A started job follows the same rule as the other
		/// release calls: it must succeed and carry a released id.
		/// </summary>
		public virtual async Task<ReleaseJobResult> ReleaseJobsForUserAsync(ICopierWebApiService copierService, List<int> selectedJobIds)
		{
			ReleaseJobResult result = new ReleaseJobResult();
			if (await EmbeddedServerStatus.IsOnlineAsync(copierService))
			{
				result = (await copierService.ReleaseJobsForUser(CurrentUser.UserId, selectedJobIds, CurrentUserToken)).Object;

				if (result.Success && result.ReleasedJobId.HasValue)
				{
					await copierService.StartJob(result.ReleasedJobId.Value);
				}
			}
			return result;
		}



		/// <summary>
		/// pageSize and pageIndex default to 0 and are passed to the server unchanged. If jobs
		/// cannot be listed, an empty list object is returned.
		/// </summary>
		public virtual async Task<ReleaseJobList> GetReleasableJobsAsync(ICopierWebApiService copierService, int pageSize = 0, int pageIndex = 0)
		{
			ReleaseJobList result = new ReleaseJobList();
			if (await EmbeddedServerStatus.CanListJobsAsync(copierService))
			{
				result = (await copierService.GetJobsReleasableListAsync(CurrentUser.UserId, CurrentUserToken, pageSize, pageIndex)).Object;
			}
			return result;
		}

		/// <summary>
		/// Gets the user's whole releasable list and picks the entry by secure job id. Returns null
		/// when listing is not possible or no entry matches.
		/// </summary>
		public virtual async Task<SecureQueueJob> GetReleasableJobAsync(ICopierWebApiService copierService, int secureJobId)
		{
			SecureQueueJob result = null;
			if (await EmbeddedServerStatus.CanListJobsAsync(copierService))
			{
				result = (await copierService.GetJobsReleasableAsync(CurrentUser.UserId, CurrentUserToken)).Data.Find(j => j.SecureJobId == secureJobId);
			}
			return result;
		}

		/// <summary>
		/// The default result has Success false, so an offline server reads as failure and not as
		/// an empty success.
		/// </summary>
		public virtual async Task<APIResult> DeleteAllSecureJobsForUserAsync(ICopierWebApiService copierService)
		{
			APIResult result = new APIResult()
			{
				Success = false
			};
			if (await EmbeddedServerStatus.IsOnlineAsync(copierService))
			{
				result = await copierService.DeleteAllSecureJobsForUser(CurrentUser.UserId, CurrentUserToken);
			}
			return result;
		}

		/// <summary>
		/// Same offline rule as above, for the given secure job ids only.
		/// </summary>
		public virtual async Task<APIResult> DeleteSecureJobsForUserAsync(ICopierWebApiService copierService, List<int> secureJobIds)
		{
			APIResult result = new APIResult()
			{
				Success = false
			};
			if (await EmbeddedServerStatus.IsOnlineAsync(copierService))
			{
				result = await copierService.DeleteSecureJobsForUser(CurrentUser.UserId, secureJobIds, CurrentUserToken);
			}
			return result;
		}

        /// <summary>
        /// Records the current prompts as the user's last-used Copy values before the copy screen
        /// opens. The job passed in is a fresh one from JobFromSession.
        /// </summary>
        public virtual EmbeddedCopyJobStartResult StartCopyJob()
        {
			CalculateLastUsedCodes(this.CopyJobPrompts, ActivityTypes.Copy, this.JobFromSession(ActivityTypes.Copy));
            return new EmbeddedCopyJobStartResult { Success = true };
        }

        /// <summary>
        /// Checks a typed code against the server. On success the returned value is stored into the
        /// matching prompt.
        /// </summary>
        public async Task<ValidateResult> SetFieldPromptValueAsync(ICopierWebApiService copierService, int fieldId, string code, int parentValueId)
        {
            var result = new ValidateResult();
			var field = CopyJobPrompts.CustomFields.Find(f => f.CustomField.FieldId == fieldId);
			// Custom Field type of Merge should not trigger validation 
			// This is in place to support the ability to directly compare job allowance settings with the Copier side
			// As merge fields are not validation rules on the Copier, they need to be exempted from the validation process
			if (field != null && field.CustomField.CustomFieldType == PACustomFieldType.Merge){ return result;}
			// An unknown field id returns an empty result with no server call.
			if (field != null)
			{
				var searchResult = await copierService.ValidateEncodedFieldValueAsync(fieldId, code);
				if (searchResult.Object != null && searchResult.Success)
				{
					SetValidateCustomFieldValue(field, searchResult.Object);
				}
				else
				{
					// A rejected code is reported with Success true and an ErrorMessages whose
					// Valid is false. Callers must inspect Object.Valid, not Success, to tell a
					// bad code.
					var valResult = new ErrorMessages();
					valResult.Error.Add(new ErrorMessages.ErrMsg
					{
						InvalidFieldId = fieldId,
						Message = "Code is not valid, try a different one"
					});
					valResult.Valid = false;
					result = new ValidateResult
					{
						Success = true,
						Object = valResult
					};
				}
			}
			return result;
		}

        /// <summary>
        /// Same flow as the code overload, but the value is picked by id from a list and checked
        /// with ValidateFieldValueAsync.
        /// </summary>
        public async Task<ValidateResult> SetFieldPromptValueAsync(ICopierWebApiService copierService, int fieldId, int selectedValueId)
        {
            var result = new ValidateResult();
            var field = CopyJobPrompts.CustomFields.Find(f => f.CustomField.FieldId == fieldId);
            // Custom Field type of Merge should not trigger validation 
            // This is in place to support the ability to directly compare job allowance settings with the Copier side
            // As merge fields are not validation rules on the Copier, they need to be exempted from the validation process
            if (field != null && field.CustomField.CustomFieldType == PACustomFieldType.Merge) { return result; }

            if (field != null)
            {
                // Only a non-null object together with Success counts as accepted. Anything else
                // produces the same invalid-code message as the code overload.
                var searchResult = await copierService.ValidateFieldValueAsync(fieldId, selectedValueId);
                if (searchResult.Object != null && searchResult.Success)
                {
                    SetValidateCustomFieldValue(field, searchResult.Object);
                }
                else
                {
                    var valResult = new ErrorMessages();
                    valResult.Error.Add(new ErrorMessages.ErrMsg
                    {
                        InvalidFieldId = fieldId,
                        Message = "Code is not valid, try a different one"
                    });
                    valResult.Valid = false;
                    result = new ValidateResult
                    {
                        Success = true,
                        Object = valResult
                    };
                }
            }
            return result;
        }

        /// <summary>
        /// Stamps the job with the session's user, token, copier identity, settings and reference
        /// lists before sending it, so it needs both InitializeAsync and a login first.
        /// </summary>
        public async Task<ValidateResult> SaveJobAsync(ICopierWebApiService copierService, EmbeddedSessionJob toSave)
        {
            toSave.UserId = this.CurrentUser.UserId;
            toSave.UserToken = this.CurrentUserToken;
            toSave.CopierKey = this.CopierKey;
            toSave.CopierType = this.CopierType;
            // Does no harm if a null list is passed
            toSave.AllSizes = this.AllSizes;
            // Does no harm if a null list is passed
            toSave.AllCustomFields = this.AllFields;
            toSave.DeviceName = this.Copier.DeviceName;
            toSave.DeviceIP = this.Copier.IPAddress;
            toSave.DeviceMACAddress = this.Copier.MACAddress;
            // This is the device serial number and not a copier id
            toSave.CopierId = this.Copier.SerialNumber;
            // This is the copier id and not the device serial number
            toSave.serialNumber = this.Copier.DeviceId;
            toSave.PrintServer = this.CurrentUserInfo.DefaultPrintServer;
            toSave.ServerSettings = this.ServerSettings;
            // The copier is converted to its copier type to get the manufacturer text.
            toSave.CopierManufacturer = ((PACopierType)this.Copier).ManufacturerString();
            toSave.FunctionList = this.Copier.Functionality;
            toSave.CopierName = this.Copier.Name;

            var result = await copierService.SaveJobAsync(toSave);

			// The restriction is refreshed whether or not the save succeeded, so later balance
			// checks see the server's current balances. With ConfigureAwait(false), the rest of
			// the method may run off the caller's context.
			var refreshed = await copierService.RefreshUserRestrictionAsync(toSave.UserId).ConfigureAwait(continueOnCapturedContext: false);          
			if (refreshed.Success) this.CurrentUser.Restriction = refreshed.Data.Restriction;

            if(result.Success)
            {
                // A valid save hands back a new token in DataKey, and later calls must use it.
                // When the server asks to start copying, KeyValue is read as the integer job id.
                if (result.Object.Valid)
                {
                    this.CurrentUserToken =result.Object.DataKey;
                    if (result.Object.XAction == ExtraTypes.StartCopy)
                    {
                        await copierService.StartJob(Convert.ToInt32(result.Object.KeyValue));
                    }
                }
            }
            return result;
        }     


        /// <summary>
        /// Fills the Copy prompts from the user's most recent matching Copy activity, if the user
        /// opted in.
        /// </summary>
        public EmbeddedPromptResult ApplyLastUsedValues()
        {
            ApplyLastUsedValues(this.CopyJobPrompts, ActivityTypes.Copy);
            return new EmbeddedPromptResult { Success = true };
        }

        /// <summary>
        /// Permission depends on the copier's rules and the user's groups, so both the copier and
        /// the user info must be loaded.
        /// </summary>
        public bool HasPermission(RestrictionFunctionType functionType)
        {
            return this.Copier.HasPermission(functionType, this.CurrentUserInfo.Groups);
        }
        public bool CanFallbackToNetwork { get { return this.Copier.Configuration.AllowNetworkLoginFallback; }}
        public bool CanSelfRegisterCard { get { return this.Copier.Configuration.AllowCardRegistration; } }
        /// <summary>
        /// A release queue id above zero means secure release is set up on this copier.
        /// </summary>
        public bool SecureEnabled { get { return this.Copier.ReleaseToQueueId > 0; } }
        public bool CanUseReleaseCodes { get { return this.ServerSettings.UseReleaseCodes; } }
        public bool CanReleaseAnonymously { get { return this.ServerSettings.AllowAnonymousRelease; } }
        /// <summary>
        /// True if at least one configured activity has tracking switched on.
        /// </summary>
        public bool CopierActivitiesTracked { get { return this.Copier.Configuration.Activities.Exists(a => a.Track);} }
        /// <summary>
        /// Only user-specific state is cleared. Copier, settings, fields and sizes stay, so the
        /// next user can log in without a new InitializeAsync.
        /// </summary>
        public void ClearUser()
        {
            this.CurrentUser = null;
            this.CurrentUserInfo = null;
            this.CurrentUserToken = null;
            this.CopyJobPrompts = null;
        }

        /// <summary>
        /// Adds up the units still usable on balances active right now, split into black-and-white
        /// and colour. activityType does not affect the result. With no user both are 0, and with
        /// no restriction or an unlimited allowance both are 9999999.
        /// </summary>
        public void CalcMaxUnitsRemaining(ActivityTypes activityType, out int bwUnitsRemaining, out int colorUnitsRemaining)
        {
            bwUnitsRemaining = 0;
            colorUnitsRemaining = 0;
            if (this.CurrentUser == null)
            {
                colorUnitsRemaining = 0;
            }
            else if (this.CurrentUser.Restriction == null || this.CurrentUser.Restriction.Allowance.AllowanceType == PAAllowanceType.Unlimited)
            {
                bwUnitsRemaining = 9999999;
                colorUnitsRemaining = 9999999;
            }
            else
            {
                // A balance counts only if now lies between its StartDate and EndDate, with both
                // ends included.
                var balances = this.CurrentUser.Restriction.Balances.Where(b => b.EndDate >= DateTime.Now && b.StartDate <= DateTime.Now).ToList();
                // Each balance adds its balance plus its limit amount. For example, mono balances
                // of 50 with limit 10 and 20 with limit 0 give 80.
                var bwUnits =
                balances.Where(b => !b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));
                var colorUnits =
                balances.Where(b => b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                // even one, so 12.5 becomes 12.
                bwUnitsRemaining = Convert.ToInt32(bwUnits);
                colorUnitsRemaining = Convert.ToInt32(colorUnits);
            }
        }

        /// <summary>
        /// The return value is false only for no user or when a combined colour-and-mono rule
        /// fails. The mono-only and colour-only rules clear just the matching out flag.
        /// </summary>
        public bool ActivityAvailable(ActivityTypes activityType, out bool allowBW, out bool allowColor)
        {
            bool result = true;
            allowBW = true;
            allowColor = true;
            if (this.CurrentUser == null)
            {
                allowBW = false;
                allowColor = false;
                return false;
            }
            if (this.CurrentUser.Restriction == null || this.CurrentUser.Restriction.Allowance.AllowanceType == PAAllowanceType.Unlimited) return true;
            // An unlicensed copier on a server that releases units on completion skips all balance
            // checks and allows everything.
            if (this.ServerSettings.ReleaseUnitsOnCompletion && this.Unlicensed)
            {
                return true;
            }
            var balances = this.CurrentUser.Restriction.Balances.Where(b => b.EndDate >= DateTime.Now && b.StartDate <= DateTime.Now).ToList();

            //Select any balances that require debitting in this workflow
            var activityBalances =
                this.CurrentUser.Restriction.Allowance.Activities.Where(b => b.ActivityTypes == activityType).ToList();
            var bwUnits =
                balances.Where(b => !b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));
            var colorUnits =
                balances.Where(b => b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));

            foreach (var b in activityBalances)
                                    {
                                        if (b.UnitType == NonColorUnitType.Value)
                                        {
                                            // A total equal to the minimum already blocks. For
                                            // example, 5 units against a minimum of 5 sets allowBW
                                            // false.
                                            if (bwUnits <= (double)b.BalanceMinValue)
                                            {
                                                allowBW = false;
                                            }
                                        }
                                        if (b.UnitType == ColorUnitType.Value)
                                        {
                                            if (colorUnits <= (double)b.BalanceMinValue)
                                            {
                                                allowColor = false;
                                            }
                                        }
                                        if (b.UnitType == NonColorAndColorUnitType.Value)
                                        {
                                            // The combined rule tests mono plus colour together.
                                            // For example, 3 mono and 2 colour against a minimum
                                            // of 5 makes the method return false.
                                            if ((bwUnits + colorUnits) <= (double)b.BalanceMinValue)
                                            {
                                                result = false;
                                            }
                                        }
                                    }
            return result;
        }
        /// <summary>
        /// The base version sets only the activity type. Subclasses can override it to fill in
        /// device-specific job details.
        /// </summary>
        public virtual EmbeddedSessionJob JobFromSession(ActivityTypes activityType)
        {
            EmbeddedSessionJob result = new EmbeddedSessionJob();
            result.ActivityType = activityType;
            return result;
        }


        /// <summary>
        /// Runs ActivityAvailable for BWPrinter and then for Print, and returns true if either call
        /// returns true. The out flags of both calls are not used.
        /// </summary>
        public bool HaveAnyBalanceRemaining()
        {
            bool bw = false, color = false;
            bw = this.ActivityAvailable(ActivityTypes.BWPrinter, out bw, out color);
            color = this.ActivityAvailable(ActivityTypes.Print, out _, out _);
            return bw || color;
        }
        /// <summary>
        /// Uses the same balance window, totals and minimum rules as ActivityAvailable, but reports
        /// mono and colour separately. A failing combined rule clears both.
        /// </summary>
        protected HaveBalanceResult HaveBalanceForActivity(ActivityTypes activityType)
        {
            if (this.CurrentUser == null) return new HaveBalanceResult { HaveColor = false, HaveNonColor = false }; 
            if (this.CurrentUser.Restriction == null || this.CurrentUser.Restriction.Allowance.AllowanceType == PAAllowanceType.Unlimited)
                return new HaveBalanceResult { HaveColor = true, HaveNonColor = true };
            var balances = this.CurrentUser.Restriction.Balances.Where(b => b.EndDate >= DateTime.Now && b.StartDate <= DateTime.Now).ToList();

            //Select any balances that require debitting in this workflow
            var activityBalances =
                this.CurrentUser.Restriction.Allowance.Activities.Where(b => b.ActivityTypes == activityType).ToList();
            var bwUnits =
                balances.Where(b => !b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));
            var colorUnits =
                balances.Where(b => b.IsColor).Sum(b => ((double)b.Balance + b.BalanceLimitAmount));

            // Both kinds start as available, and each failing rule for the activity can only clear
            // a flag, never set it again.
            var result = new HaveBalanceResult { HaveColor = true, HaveNonColor = true };
            activityBalances.ForEach(b =>
            {
                if (b.UnitType == NonColorUnitType.Value)
                {
                    if (bwUnits <= (double)b.BalanceMinValue)
                    {
                        result.HaveNonColor = false;
                    }
                }
                if (b.UnitType == ColorUnitType.Value)
                {
                    if (colorUnits <= (double)b.BalanceMinValue)
                    {
                        result.HaveColor = false;
                    }
                }
                if (b.UnitType == NonColorAndColorUnitType.Value)
                {
                    if ((bwUnits + colorUnits) <= (double)b.BalanceMinValue)
                    {
                        result.HaveColor = false;
                        result.HaveNonColor = false;
                    }
                }
            });
            return result;
        }






        /// <summary>
        /// The prompt is reset before the new value is stored. Value is set last, so the reset
        /// inside ApplyValidateToField does not clear it.
        /// </summary>
        private void SetValidateCustomFieldValue(EmbeddedPromptCustomField field, CustomFieldValue customFieldValue)
        {
            field.Reset();
            field.CustomField.Value = customFieldValue;
            ApplyValidateToField(field.CustomField.Value);
            field.Value = customFieldValue.Value;
        }

        private void ApplyValidateToField(CustomFieldValue customFieldValue)
        {
            // The prompt is looked up again by the value's own field id, so the selection lands on
            // the field the server answered for.
            var field = CopyJobPrompts.CustomFields.Find(f => f.CustomField.FieldId == customFieldValue.FieldId);
            if (field != null)
            {

                // Only billing-code, dynamic and manual-entry fields record a selection. Other
                // types keep just the value set by the caller.
                if (field.CustomField.CustomFieldType == PACustomFieldType.BillingCode
                    || field.CustomField.CustomFieldType == PACustomFieldType.Dynamic
                    || field.CustomField.CustomFieldType == PACustomFieldType.ManualEntry)
                {
                    // Reset any downstream fields first & foremost

                    field.Reset();
                    field.SelectedCustomFieldValue = customFieldValue;
                    // Fields that use codes keep the id in the encoded slot, and the rest keep it
                    // as a selected id. Only one of the two is set.
                    if (customFieldValue.UseCodes)
                    {
                        field.EncodedSelectedCustomFieldValueId = customFieldValue.ValueId;
                    }
                    else
                    {
                        field.SelectedCustomFieldValueId = customFieldValue.ValueId;
                    }
                }
            }
        }


        private void ApplyLastUsedValues(EmbeddedPrompts prompts, ActivityTypes activity)
        {
            //Check if UseLastUsedCodes is set on the prompts collection
            // then locate a matching record in the UserActivities collection.
            // if successful, cascade the default values into the CopyJobPrompts collection            
            if (prompts.UseLastUsedCodes && this.CurrentUser.UserActivities != null)
            {
                UserActivity matchingActivity = GetMatchingUserActivity(this.CurrentUser.UserActivities, prompts.CustomFields, activity);
                if (matchingActivity != null)
                {
                    ApplyActivityCustomFieldValuesToPrompts(matchingActivity.LastUsedCustomFields, prompts);
                }
            }
        }

        /// <summary>
        /// Copies each saved selection into the prompt with the same field id. Entries with no
        /// selection, or with no matching prompt, are skipped.
        /// </summary>
        private void ApplyActivityCustomFieldValuesToPrompts(List<UserActivityCustomField> customFieldValues,
                                                                EmbeddedPrompts prompts)
        {
            //Cascade down through each of the custom fields in the Prompts
            List<EmbeddedPromptCustomField> promptCustomFields = prompts.CustomFields;
            foreach (UserActivityCustomField field in customFieldValues)
            {
                EmbeddedPromptCustomField prompt = promptCustomFields.Find(x => x.CustomField.FieldId == field.CustomField.FieldId);

                if ((field.CustomField.SelectedCustomFieldValue != null) && prompt != null)
                {
                    if (field.CustomField.SelectedCustomFieldValue.UseCodes)
                    {
                        // For coded values the display-friendly id is restored, not the value id
                        // that ApplyValidateToField stores.
                        prompt.EncodedSelectedCustomFieldValueId =
                            field.CustomField.SelectedCustomFieldValue.DisplayFriendlyID;
                    }
                    else
                    {
                        prompt.SelectedCustomFieldValueId = field.CustomField.SelectedCustomFieldValue.ValueId;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the user's history so it holds one Copy entry made from the current job and
        /// prompts, replacing any earlier Copy entries.
        /// </summary>
        private void CalculateLastUsedCodes(EmbeddedPrompts prompts, ActivityTypes activity, EmbeddedSessionJob job)
        {
            //Locate activity in job collection - remove and add anew or create a new 
            // one with the appropriate job details inserted.

            if (CurrentUser.UserActivities == null)
            {
                CurrentUser.UserActivities = new List<UserActivity>();
            }
            else
            {
                CurrentUser.UserActivities.RemoveAll(a => a.ActivityTypes == ActivityTypes.Copy);
            }

            // Billing code, duplex and greyscale come from the given job. For StartCopyJob that is
            // a fresh job from JobFromSession.
            var activityJobs = new UserActivity
            {
                BillingCode = job.BillingCode,
                IsDuplex = job.DuplexPrint,
                IsGrayScale = job.GrayScalePrint,
                ActivityTypes = activity
            };

            if (CurrentUser.UserActivities == null || CurrentUser.UserActivities.Count == 0)
            {
                CurrentUser.UserActivities = new List<UserActivity> { activityJobs };
            }
            else
            {
                CurrentUser.UserActivities.Add(activityJobs);
            }

            // Set the last used custom fields
            activityJobs.LastUsedCustomFields = prompts.CustomFields.Select(f => new UserActivityCustomField
            {
                CustomField = f.CustomField,
                AssignedLastUsedCustomFields = f.DynamicAssignedCustomFields.Select(
                               d => new UserActivityCustomField
                               {
                                   CustomField = d.CustomField
                               }).ToList()
            }).ToList();
        }


        /// <summary>
        /// Takes the newest activity of the given type by ActivityDate. It is kept only if it has a
        /// last-used entry for every prompt field id; otherwise the result is null.
        /// </summary>
        private UserActivity GetMatchingUserActivity(List<UserActivity> activityList,
                                                      List<EmbeddedPromptCustomField> prompts, ActivityTypes activity)
        {
            UserActivity matchingActivity =
                activityList.Where(a => a.ActivityTypes == activity).OrderByDescending(a => a.ActivityDate).Take(1).
                SingleOrDefault();
            if (matchingActivity == null) return null;

            prompts.ForEach(p =>
            {
                // Once one prompt has no entry, the rest of the loop is skipped and null is
                // returned.
                if (matchingActivity == null) return;
                var searchField = matchingActivity.LastUsedCustomFields.Find(
                    f => f.CustomField.FieldId == p.CustomField.FieldId);


                if (searchField == null)
                {
                    matchingActivity = null;
                    return;
                }
            });
            return matchingActivity;
        }

	}
}
