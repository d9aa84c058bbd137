/*
 * Wraps the SOAP proxy Interface so callers can reach the service either synchronously, by calling
 * a method and getting an unwrapped value back, or asynchronously, by calling a Begin method and
 * later receiving the value through a public On event. The constructor points the proxy at the
 * given server, subscribes a private completion handler to each proxy completion event it uses,
 * sets proxy and credential options, and replaces the process-wide certificate validation
 * callback. Each completion handler rethrows a reported error, raises OnCancelled for a cancelled
 * call, and otherwise passes one field of the result (or the whole result) to the matching On
 * event. A static availability flag is shared by all instances and guarded by one lock. Only
 * GetSoftwareNames, GetSoftwareNamesForType and AddNewUserCredentials write that flag.
 */
namespace FensaLio.ServiceDb.Webservice {
	using System;
	using System.Net;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;
	using System.ComponentModel;

	/// <summary>
	/// Serviceservice-Webservice
	/// </summary>
	public class ServiceDatabase
	{
		/// <summary>
		/// Webservice-Service-Proxy, die für synchrone und allgemeinere Funktionen benutzt wird
		/// </summary>
		private Interface service = new Interface();

		/// <summary>
		/// Private so that every usable instance goes through the URL-rebasing constructor below.
		/// Without it the proxy keeps the URL read from settings.
		/// </summary>
		private ServiceDatabase()
		{
		}

		/// <summary>
		/// Der öffentliche Constructor ist der einzige, mit dem diese Klasse auch benutzt werden kann
		/// </summary>
		/// <param name="serverUrl">URL zu der Website, unter der der Service erreichbar ist (nicht das Webservices-Ende des Service, also nicht bis .asmx decken)</param>
		public ServiceDatabase(string serverUrl)
		{
			service.Url = serverUrl + new Uri(service.Url).PathAndQuery;
			// The proxy raises a completion event only when that event has a subscriber. These
			// subscriptions must therefore be in place before any Begin call, or the result is
			// dropped silently. Each instance owns its own proxy, so handlers never receive
			// completions started by another instance.
			service.CreateConnectionNumberCompleted += new CreateConnectionNumberCompletedEventHandler(ServiceCreateConnectionNumberCompleted);
			service.GetConnectionAddressCompleted += new GetConnectionAddressCompletedEventHandler(ServiceGetConnectionAddressCompleted);
			service.GetConnectionInfoCompleted += new GetConnectionInfoCompletedEventHandler(ServiceGetConnectionInfoCompleted);
			service.GetConnectionInstructionCompleted += new GetConnectionInstructionCompletedEventHandler(ServiceGetConnectionInstructionCompleted);
			service.GetDeviceImageCompleted += new GetDeviceImageCompletedEventHandler(ServiceGetDeviceImageCompleted);
			service.GetFaqInfoCompleted += new GetFaqInfoCompletedEventHandler(ServiceGetFaqInfoCompleted);
			service.GetInterfaceLibraryCompleted += new GetInterfaceLibraryCompletedEventHandler(ServiceGetInterfaceLibraryCompleted);
			service.GetInterfaceVersionCompleted += new GetInterfaceVersionCompletedEventHandler(ServiceGetInterfaceVersionCompleted);
			service.GetLastUpdateDateTimeCompleted += new GetLastUpdateDateTimeCompletedEventHandler(ServiceGetLastUpdateDateTimeCompleted);
			service.GetPictureCompleted += new GetPictureCompletedEventHandler(ServiceGetPictureCompleted);
			service.GetServiceInfoCompleted += new GetServiceInfoCompletedEventHandler(ServiceGetServiceInfoCompleted);
			service.GetSoftwareAvailabilityCompleted += new GetSoftwareAvailabilityCompletedEventHandler(ServiceGetSoftwareAvailabilityCompleted);
			service.GetSoftwareNamesCompleted += new GetSoftwareNamesCompletedEventHandler(ServiceGetSoftwareNamesCompleted);
			service.GetSoftwareVersionCompleted += new GetSoftwareVersionCompletedEventHandler(ServiceGetSoftwareVersionCompleted);
			service.GetSoftwareVersionsCompleted += new GetSoftwareVersionsCompletedEventHandler(ServiceGetSoftwareVersionsCompleted);
			service.GetSolutionCompleted += new GetSolutionCompletedEventHandler(ServiceGetSolutionCompleted);
			service.GetLicenseByNumberCompleted += new GetLicenseByNumberCompletedEventHandler(ServiceGetLicenseByNumberCompleted);
			service.GetLicenseByValidatorCompleted += new GetLicenseByValidatorCompletedEventHandler(ServiceGetLicenseByValidatorCompleted);
			service.SetLicenseCompleted += new SetLicenseCompletedEventHandler(ServiceSetLicenseCompleted);
			service.GetReleaseNoteCompleted += new GetReleaseNoteCompletedEventHandler(ServiceGetReleaseNoteCompleted);
			service.GetDocumentationNamesCompleted += new GetDocumentationNamesCompletedEventHandler(ServiceGetDocumentationNamesCompleted);
			service.GetDocumentationCompleted += new GetDocumentationCompletedEventHandler(ServiceGetDocumentationCompleted);
			service.GetDocumentationsCompleted += new GetDocumentationsCompletedEventHandler(ServiceGetDocumentationsCompleted);
			service.GetSoftwareNamesForTypeCompleted += new GetSoftwareNamesForTypeCompletedEventHandler(ServiceGetSoftwareNamesForTypeCompleted);
			service.GetLatestSoftwareVersionsCompleted += new GetLatestSoftwareVersionsCompletedEventHandler(ServiceGetLatestSoftwareVersionsCompleted);
			// These three handlers use names without the Service prefix, but they follow the same
			// error, cancel and forward pattern as the others.
			service.RequestUserCredentialsCompleted += new RequestUserCredentialsCompletedEventHandler(RequestUserCredentialsCompleted);
			service.AddUserCredentialsCompleted += new AddUserCredentialsCompletedEventHandler(AddUserCredentialsCompleted);
			service.UpdateUserCredentialsCompleted += new UpdateUserCredentialsCompletedEventHandler(UpdateUserCredentialsCompleted);
			// Routes requests through the system-configured web proxy. The logged-on user's
			// default credentials authenticate against that proxy.
			service.Proxy = WebRequest.GetSystemWebProxy();
			service.Proxy.Credentials = CredentialCache.DefaultCredentials;
			// The same default credentials are sent to the service itself, so the server sees the
			// process identity and the caller never passes a user name or password.
			service.UseDefaultCredentials = true;
			service.Credentials = CredentialCache.DefaultCredentials;
			service.UserAgent = Constants.Ie11UserAgentString;
			// Runs on every construction and overwrites the static ServicePointManager callback.
			// The effect therefore reaches all HTTPS requests in the application domain, not only
			// this proxy.
			InitiateSslTrust();
		}

		#region Static Properties

		/// <summary>
		/// Static, so one value is shared by every ServiceDatabase instance. It stays false until
		/// GetSoftwareNames, GetSoftwareNamesForType or AddNewUserCredentials completes
		/// successfully, and each of those sets it back to false before its request.
		/// </summary>
		private static bool _isWebserviceOk = false;
		/// <summary>
		/// Guards _isWebserviceOk. The writing methods hold it across the whole web request, so at
		/// most one of them talks to the service at a time.
		/// </summary>
		private static object _wsLock = new object();

		/// <summary>
		/// Returns state of webservice availability.
		/// </summary>
		public static bool IsWebServiceOk
		{
			get
			{
				// Taking the lock makes a read wait while one of the flag-writing calls is in
				// flight. Reading this property can therefore block for as long as a web request
				// takes, and it returns the settled outcome rather than the intermediate false.
				lock (_wsLock)
				{
					return _isWebserviceOk;
				}
			}
		}

		#endregion

		#region Event Delegates

		/// <summary>
		/// Handler für Ereignisse, die benutzt werden, wenn asynchrone Webservice-Funktionen abbrechen
		/// </summary>
		public event AsyncCompletedEventHandler OnCancelled;

		/// <summary>
		/// Handler für Ereignisse, die benutzt werden, wenn asynchrone Webservice-Funktionen beendet werden
		/// </summary>
		public event CreateConnectionNumberHandler OnCreateConnectionNumber;
		/// <summary>
		/// Each On event below is raised from the matching private completion handler, on whatever
		/// context the proxy delivers completions to. Without subscribers the received value is
		/// discarded.
		/// </summary>
		public event GetConnectionAddressHandler OnGetConnectionAddress;
		public event GetConnectionInfoHandler OnGetConnectionInfo;
		public event GetConnectionInstructionHandler OnGetConnectionInstruction;
		public event GetDeviceImageHandler OnGetDeviceImage;
		public event GetFaqInfoHandler OnGetFaqInfo;
		public event GetInterfaceLibraryHandler OnGetInterfaceLibrary;
		public event GetInterfaceVersionHandler OnGetInterfaceVersion;
		public event GetLastUpdateDateTimeHandler OnGetLastUpdateDateTime;
		/// <summary>
		/// Unlike most events here, the license events receive the whole GetLicenseResult rather
		/// than a single field of it.
		/// </summary>
		public event GetLicenseByNumberHandler OnGetLicenseByNumber;
		public event GetLicenseByValidatorHandler OnGetLicenseByValidator;
		public event GetPictureHandler OnGetPicture;
		public event GetReleaseNoteHandler OnGetReleaseNote;
		public event GetServiceInfoHandler OnGetServiceInfo;
		public event GetSoftwareAvailabilityHandler OnGetSoftwareAvailability;
		public event GetSoftwareNamesHandler OnGetSoftwareNames;
		public event GetSoftwareVersionHandler OnGetSoftwareVersion;
		public event GetSoftwareVersionsHandler OnGetSoftwareVersions;
		public event GetSolutionHandler OnGetSolution;
		public event SetLicenseHandler OnSetLicense;
		public event GetDocumentationNamesHandler OnGetDocumentationNames;
		public event GetDocumentationHandler OnGetDocumentation;
		public event GetDocumentationsHandler OnGetDocumentations;
		public event GetSoftwareNamesForTypeHandler OnGetSoftwareNamesForType;
		public event GetLatestSoftwareVersionsHandler OnGetLatestSoftwareVersions;
		public event RequestUserCredentialsHandler OnRequestUserCredentials;
		public event AddUserCredentialsHandler OnAddUserCredentials;
		public event UpdateUserCredentialsHandler OnUpdateUserCredentials;

		#endregion

		#region Asynchronous Methods

		#region BeginX
		/// <summary>
		/// Every Begin method returns as soon as the request is queued, and its value arrives later
		/// through the matching On event. No user state is passed, so concurrent calls of the same
		/// kind can be told apart only by the data they return.
		/// </summary>
		public void BeginCreateConnectionNumber(string address)
		{
			service.CreateConnectionNumberAsync(new CreateConnectionNumberRequest() { connectionAddress = address });
		}

		public void BeginGetConnectionAddress(string connectionNumber)
		{
			service.GetConnectionAddressAsync(new GetConnectionAddressRequest() { connectionNumber = connectionNumber });
		}

		public void BeginGetConnectionInfo(string connectionNumber)
		{
			service.GetConnectionInfoAsync(new GetConnectionInfoRequest() { connectionNumber = connectionNumber });
		}

		/// <summary>
		/// The connection is identified by an integer id here, unlike the string connection number
		/// used by the address and info calls.
		/// </summary>
		public void BeginGetConnectionInstruction(int connection)
		{
			service.GetConnectionInstructionAsync(new GetConnectionInstructionRequest() { connectionId = connection });
		}

		/// <summary>
		/// The resolution is passed to the server unchanged, and the image bytes come back through
		/// OnGetDeviceImage.
		/// </summary>
		public void BeginGetDeviceImage(string softwareName, string version, int resolution)
		{
			service.GetDeviceImageAsync(new GetDeviceImageRequest() { softwareName = softwareName, versionNumber = version, resolution = resolution });
		}

		public void BeginGetFaqInfo(string code, string plant, string category)
		{
			service.GetFaqInfoAsync(new GetFaqInfoRequest() { Code = code, Plant = plant, Category = category });
		}

		public void BeginGetInterfaceLibrary(string versionNumber)
		{
			service.GetInterfaceLibraryAsync(new GetInterfaceLibraryRequest() { versionNumber = versionNumber });
		}

		/// <summary>
		/// The request carries no fields, and the version string arrives through
		/// OnGetInterfaceVersion.
		/// </summary>
		public void BeginGetInterfaceVersion()
		{
			service.GetInterfaceVersionAsync(new GetInterfaceVersionRequest());
		}

		public void BeginGetLastUpdateDateTime(string softwareName)
		{
			service.GetLastUpdateDateTimeAsync(new GetLastUpdateDateTimeRequest() { softwareName = softwareName });
		}

		/// <summary>
		/// Looks a license up by its number. The lookup by validator below completes with the same
		/// GetLicenseResult type, but through OnGetLicenseByValidator.
		/// </summary>
		public void BeginGetLicenseByNumber(string number)
		{
			service.GetLicenseByNumberAsync(new GetLicenseByNumber() { licenseNumber = number });
		}

		public void BeginGetLicenseByValidator(string number)
		{
			service.GetLicenseByValidatorAsync(new GetLicenseByValidator() { validator = number });
		}

		public void BeginGetPicture(string pictureName, int resolution)
		{
			service.GetPictureAsync(new GetPictureRequest() { pictureName = pictureName, resolution = resolution });
		}

		/// <summary>
		/// The completion handler passes the name, version and language back along with the note.
		/// Subscribers use these to match a note to its request, since no user state travels with
		/// the call.
		/// </summary>
		public void BeginGetReleaseNote(string softwareName, string version, string language)
		{
			service.GetReleaseNoteAsync(new GetReleaseNoteRequest() { softwareName = softwareName, softwareVersion = version, languageCode = language });
		}

		public void BeginGetServiceInfo(string code, string plant, string category)
		{
			service.GetServiceInfoAsync(new GetServiceInfoRequest() { Code = code, Plant = plant, Category = category });
		}

		public void BeginGetSoftwareAvailability(string softwareName)
		{
			service.GetSoftwareAvailabilityAsync(new GetSoftwareAvailabilityRequest() { softwareName = softwareName });
		}

		public void BeginGetSoftwareNames()
		{
			service.GetSoftwareNamesAsync(new GetSoftwareNamesRequest());
		}

		public void BeginGetSoftwareVersion(string softwareName, string versionNumber, int softwareType)
		{
			// The software type is sent as given. The result's versionInfo arrives through
			// OnGetSoftwareVersion.
			service.GetSoftwareVersionAsync(new GetSoftwareVersionRequest() { softwareName = softwareName, versionNumber = versionNumber, softwareType = softwareType });
		}

		public void BeginGetSoftwareVersions(string softwareName, int softwareType)
		{
			service.GetSoftwareVersionsAsync(new GetSoftwareVersionsRequest() { softwareName = softwareName, softwareType = softwareType });
		}

		/// <summary>
		/// The solution content comes back as bytes through OnGetSolution.
		/// </summary>
		public void BeginGetSolution(int solutionId)
		{
			service.GetSolutionAsync(new GetSolutionRequest() { solutionId = solutionId });
		}
		
		/// <summary>
		/// Completes through OnSetLicense with the server's GetLicenseResult.
		/// </summary>
		public void BeginSetLicense(string licenseno, string validatorValue, int stat, DateTime dtLastChecked, int trCount, string trValidator, DateTime dtLastTransition, string note)
		{
			service.SetLicenseAsync(new SetLicense() { licenseNumber = licenseno, validator = validatorValue, status = stat, lastCheckedDateTime = dtLastChecked, transitionCount = trCount, transitionValidator = trValidator, lastTransitionDateTime = dtLastTransition, comment = note });
		}
		#endregion

		#region EndX

		/// <summary>
		/// Accepts a server certificate only when the framework reports no SSL policy errors: any
		/// name mismatch, chain problem or missing certificate makes the handshake fail.
		/// </summary>
		private void InitiateSslTrust()
		{
			try
			{
				ServicePointManager.ServerCertificateValidationCallback = (
					(sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
				);
			}
			catch (Exception ex)
			{
				// Rewraps any failure in a plain Exception with the same message and the original
				// as inner exception. Callers therefore see Exception, not the original type.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Interne Funktion, die meldet, dass eine asynchrone Funktion abgebrochen wurde
		/// </summary>
		private void raiseAsyncCancelled(AsyncCompletedEventArgs e)
		{
			// Every caller in this class has already thrown on a non-null Error before reaching
			// here, so on those paths only the OnCancelled raise takes effect.
			if (e.Error != null) throw e.Error;

			// Event raisen
			if (OnCancelled != null) OnCancelled(this, e);
		}

		/// <summary>
		/// The pattern shared by every completion handler: a reported error is rethrown on the
		/// completion context, not returned to the code that called the Begin method. A cancelled
		/// call then raises OnCancelled, and the On event receives the unwrapped result field, here
		/// the result string.
		/// </summary>
		private void ServiceCreateConnectionNumberCompleted(object sender, CreateConnectionNumberCompletedEventArgs e)
		{
			// An unhandled throw here surfaces wherever the proxy posts completions, for example a
			// UI message loop. Subscribers to OnCancelled or the result event are not notified in
			// that case.
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnCreateConnectionNumber != null) OnCreateConnectionNumber(e.Result.result);
		}

		private void ServiceGetConnectionAddressCompleted(object sender, GetConnectionAddressCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetConnectionAddress != null) OnGetConnectionAddress(e.Result.connectionAddress);
		}

		private void ServiceGetConnectionInfoCompleted(object sender, GetConnectionInfoCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetConnectionInfo != null) OnGetConnectionInfo(e.Result.connectionInfo);
		}

		/// <summary>
		/// The instruction arrives as the picture byte field of the result.
		/// </summary>
		private void ServiceGetConnectionInstructionCompleted(object sender, GetConnectionInstructionCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetConnectionInstruction != null) OnGetConnectionInstruction(e.Result.picture);
		}

		/// <summary>
		/// Forwards the image bytes of the device image result.
		/// </summary>
		private void ServiceGetDeviceImageCompleted(object sender, GetDeviceImageCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetDeviceImage != null) OnGetDeviceImage(e.Result.image);
		}

		/// <summary>
		/// Forwards the faqInfo object. The same code, plant and category triple is also used by
		/// the service info call.
		/// </summary>
		private void ServiceGetFaqInfoCompleted(object sender, GetFaqInfoCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetFaqInfo != null) OnGetFaqInfo(e.Result.faqInfo);
		}

		private void ServiceGetInterfaceLibraryCompleted(object sender, GetInterfaceLibraryCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetInterfaceLibrary != null) OnGetInterfaceLibrary(e.Result.library);
		}

		/// <summary>
		/// Forwards the version number string.
		/// </summary>
		private void ServiceGetInterfaceVersionCompleted(object sender, GetInterfaceVersionCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetInterfaceVersion != null) OnGetInterfaceVersion(e.Result.versionNumber);
		}

		/// <summary>
		/// Forwards lastUpdateDate as received. This path has no MinValue substitution like the one
		/// in the synchronous method.
		/// </summary>
		private void ServiceGetLastUpdateDateTimeCompleted(object sender, GetLastUpdateDateTimeCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetLastUpdateDateTime != null) OnGetLastUpdateDateTime(e.Result.lastUpdateDate);
		}

		/// <summary>
		/// Hands the whole GetLicenseResult to subscribers, so they read the license fields
		/// themselves.
		/// </summary>
		private void ServiceGetLicenseByNumberCompleted(object sender, GetLicenseByNumberCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetLicenseByNumber != null) OnGetLicenseByNumber(e.Result);
		}

		private void ServiceGetLicenseByValidatorCompleted(object sender, GetLicenseByValidatorCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetLicenseByValidator != null) OnGetLicenseByValidator(e.Result);
		}

		private void ServiceGetPictureCompleted(object sender, GetPictureCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetPicture != null) OnGetPicture(e.Result.picture);
		}

		/// <summary>
		/// Passes four separate fields of the result, so subscribers get the identifying name,
		/// version and language together with the note text.
		/// </summary>
		private void ServiceGetReleaseNoteCompleted(object sender, GetReleaseNoteCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetReleaseNote != null) OnGetReleaseNote(e.Result.softwareName, e.Result.softwareVersion, e.Result.languageCode, e.Result.releaseNote);
		}
		/// <summary>
		/// The result is already an array of ServiceInfo and is forwarded as is.
		/// </summary>
		private void ServiceGetServiceInfoCompleted(object sender, GetServiceInfoCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetServiceInfo != null) OnGetServiceInfo(e.Result);
		}

		/// <summary>
		/// Forwards the available flag of the result.
		/// </summary>
		private void ServiceGetSoftwareAvailabilityCompleted(object sender, GetSoftwareAvailabilityCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetSoftwareAvailability != null) OnGetSoftwareAvailability(e.Result.available);
		}

		/// <summary>
		/// Unlike the synchronous GetSoftwareNames, this path never touches the shared availability
		/// flag.
		/// </summary>
		private void ServiceGetSoftwareNamesCompleted(object sender, GetSoftwareNamesCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetSoftwareNames != null) OnGetSoftwareNames(e.Result);
		}

		private void ServiceGetSoftwareVersionCompleted(object sender, GetSoftwareVersionCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetSoftwareVersion != null) OnGetSoftwareVersion(e.Result.versionInfo);
		}

		/// <summary>
		/// The version list is a plain string array and is forwarded unchanged.
		/// </summary>
		private void ServiceGetSoftwareVersionsCompleted(object sender, GetSoftwareVersionsCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetSoftwareVersions != null) OnGetSoftwareVersions(e.Result);
		}

		private void ServiceGetSolutionCompleted(object sender, GetSolutionCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnGetSolution != null) OnGetSolution(e.Result.solution);
		}

		/// <summary>
		/// Forwards the GetLicenseResult returned after setting the license.
		/// </summary>
		private void ServiceSetLicenseCompleted(object sender, SetLicenseCompletedEventArgs e)
		{
			if (e.Error != null) throw e.Error;
			if (e.Cancelled) raiseAsyncCancelled(e);

			// Event raisen
			if (OnSetLicense != null) OnSetLicense(e.Result);
		}
		#endregion

		#endregion

		#region Synchronous Methods

		/// <summary>
		/// Synchronous calls block the calling thread for the full HTTP round trip, and SOAP or
		/// transport exceptions propagate to the caller. This one reads .result directly, so a null
		/// response surfaces as an exception rather than a null return.
		/// </summary>
		public string CreateConnectionNumber(string address)
		{
			return service.CreateConnectionNumber(new CreateConnectionNumberRequest() { connectionAddress = address }).result;
		}

		public string GetConnectionAddress(string connectionNumber)
		{
			GetConnectionAddressResult cona = service.GetConnectionAddress(new GetConnectionAddressRequest() { connectionNumber = connectionNumber });
			// A null response maps to a null return, so callers cannot tell an empty answer apart
			// from a missing address.
			if (cona == null) return null;
			return cona.connectionAddress;
		}

		public string GetConnectionInfo(string connectionNumber)
		{
			GetConnectionInfoResult coni = service.GetConnectionInfo(new GetConnectionInfoRequest() { connectionNumber = connectionNumber });
			if (coni == null) return null;
			return coni.connectionInfo;
		}

		public byte[] GetConnectionInstruction(int connection)
		{
			// A null response maps to null here too, as in the other byte-array getters below.
			GetConnectionInstructionResult coni = service.GetConnectionInstruction(new GetConnectionInstructionRequest() { connectionId = connection });
			if (coni == null) return null;
			return coni.picture;
		}

		public byte[] GetDeviceImage(string softwareName, string version, int resolution)
		{
			GetDeviceImageResult image = service.GetDeviceImage(new GetDeviceImageRequest() { softwareName = softwareName, versionNumber = version, resolution = resolution });
			if (image == null) return null;
			return image.image;
		}

		public FaqInfo GetFaqInfo(string code, string plant, string category)
		{
			GetFaqInfoResult faqInfo = service.GetFaqInfo(new GetFaqInfoRequest() { Code = code, Plant = plant, Category = category });
			// A null response maps to a null FaqInfo.
			if (faqInfo == null) return null;
			return faqInfo.faqInfo;
		}

		public byte[] GetInterfaceLibrary(string versionNumber)
		{
			GetInterfaceLibraryResult library = service.GetInterfaceLibrary(new GetInterfaceLibraryRequest() { versionNumber = versionNumber });
			if (library == null) return null;
			return library.library;
		}

		/// <summary>
		/// The request carries no fields, and a null response maps to a null version string.
		/// </summary>
		public string GetInterfaceVersion()
		{
			GetInterfaceVersionResult versionNumber = service.GetInterfaceVersion(new GetInterfaceVersionRequest());
			if (versionNumber == null) return null;
			return versionNumber.versionNumber;
		}

		public DateTime GetLastUpdateDateTime(string softwareName)
		{
			GetLastUpdateDateTimeResult lastUpdateDate = service.GetLastUpdateDateTime(new GetLastUpdateDateTimeRequest() { softwareName = softwareName });
			// DateTime.MinValue is the sentinel for "no answer", so callers should compare against
			// it before using the date.
			if (lastUpdateDate == null) return DateTime.MinValue;
			return lastUpdateDate.lastUpdateDate;
		}

		/// <summary>
		/// Returns the proxy's result object unchanged, which may be null. The lookup by validator
		/// does the same.
		/// </summary>
		public GetLicenseResult GetLicenseByNumber(string number)
		{
			return service.GetLicenseByNumber(new GetLicenseByNumber() { licenseNumber = number });
		}

		public GetLicenseResult GetLicenseByValidator(string number)
		{
			return service.GetLicenseByValidator(new GetLicenseByValidator() { validator = number });
		}

		public byte[] GetPicture(string pictureName, int resolution)
		{
			GetPictureResult picture = service.GetPicture(new GetPictureRequest() { pictureName = pictureName, resolution = resolution });
			if (picture == null) return null;
			return picture.picture;
		}

		/// <summary>
		/// Returns the whole result so callers get the name, version and language with the note
		/// text.
		/// </summary>
		public GetReleaseNoteResult GetReleaseNote(string softwareName, string version, string language)
		{
			return service.GetReleaseNote(new GetReleaseNoteRequest() { softwareName = softwareName, softwareVersion = version, languageCode = language });
		}

		public ServiceInfo[] GetServiceInfo(string code, string plant, string category)
		{
			// Returns the proxy's array unchanged, which may be null or empty.
			return service.GetServiceInfo(new GetServiceInfoRequest() { Code = code, Plant = plant, Category = category });
		}

		public bool GetSoftwareAvailability(string softwareName)
		{
			GetSoftwareAvailabilityResult available = service.GetSoftwareAvailability(new GetSoftwareAvailabilityRequest() { softwareName = softwareName });
			// A null response is reported as false, indistinguishable from "not available".
			if (available == null) return false;
			return available.available;
		}

		/// <summary>
		/// Also acts as the availability probe: the shared flag ends up true only when the service
		/// returns at least one name. Examples: ["A","B"] gives true; an empty array or null gives
		/// false while still being returned; an exception gives false and is rethrown.
		/// </summary>
		public string[] GetSoftwareNames()
		{
			string[] swnames = null;
			lock (_wsLock)
			{
				// Cleared before the request, so a failure at any point leaves false behind.
				// Readers of IsWebServiceOk are held by the lock until this settles.
				_isWebserviceOk = false;
				try
				{
					swnames = service.GetSoftwareNames(new GetSoftwareNamesRequest());
					_isWebserviceOk = (swnames != null && swnames.Length > 0) ? true : false;
				}
				catch (Exception ex)
				{
					_isWebserviceOk = false;
					throw ex;
				}
			}
			return swnames;
		}

		public VersionInfo GetSoftwareVersion(string softwareName, string versionNumber, int softwareType, bool skipBinaries = false)
		{
			// skipBinaries defaults to false, which asks for binary fields. Setting
			// skipBinaryFieldsSpecified makes the flag reach the server in both cases, because
			// XmlSerializer omits a value-type element whose Specified companion is false.
			GetSoftwareVersionResult versionInfo = service.GetSoftwareVersion(new GetSoftwareVersionRequest() {
				softwareName = softwareName,
				versionNumber = versionNumber,
				softwareType = softwareType,
				skipBinaryFields = skipBinaries,
				skipBinaryFieldsSpecified = true
			});
			if (versionInfo == null) return null;
			return versionInfo.versionInfo;
		}

		public string[] GetSoftwareVersions(string softwareName, int softwareType)
		{
			// Returns the proxy's array unchanged, which may be null.
			return service.GetSoftwareVersions(new GetSoftwareVersionsRequest() { softwareName = softwareName, softwareType = softwareType });
		}

		public byte[] GetSolution(int solutionId)
		{
			GetSolutionResult solution = service.GetSolution(new GetSolutionRequest() { solutionId = solutionId });
			if (solution == null) return null;
			return solution.solution;
		}

		public GetLicenseResult SetLicense(string licenseno, string validatorValue, int stat, DateTime dtLastChecked, int trCount, string trValidator, DateTime dtLastTransition, string note)
		{
			// Every value-type field is paired with its Specified flag set to true. Without those
			// flags XmlSerializer would leave out status, both dates and the transition count, and
			// the server would not receive them.
			return service.SetLicense(new SetLicense() { licenseNumber = licenseno, validator = validatorValue, status = stat, statusSpecified = true, lastCheckedDateTime = dtLastChecked, lastCheckedDateTimeSpecified = true, transitionCount = trCount, transitionCountSpecified = true, transitionValidator = trValidator, lastTransitionDateTime = dtLastTransition, lastTransitionDateTimeSpecified = true, comment = note });
		}

        #endregion

        #region added functions
        public string[] GetDocumentationNames(string software_name, string version)
        {
            // Plain pass-through that may return null. Completion of the async form goes through
            // OnGetDocumentationNames.
            return service.GetDocumentationNames(new GetDocumentationNamesRequest() { softwareName = software_name, softwareVersion = version });
        }

        public void BeginGetDocumentationNames(string software_name, string version)
        {
            service.GetDocumentationNamesAsync(new GetDocumentationNamesRequest() { softwareName = software_name, softwareVersion = version });
        }

        /// <summary>
        /// Forwards the names array unchanged.
        /// </summary>
        private void ServiceGetDocumentationNamesCompleted(object sender, GetDocumentationNamesCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnGetDocumentationNames != null) OnGetDocumentationNames(e.Result);
        }

        /// <summary>
        /// Has no asynchronous counterpart in the proxy. Groups are selected by the lastChangedDate
        /// sent to the server.
        /// </summary>
        public GroupInfo[] GetGroups(DateTime dt)
        {
            return service.GetGroups(new GetGroupsRequest() { lastChangedDate = dt });
        }

        /// <summary>
        /// Leaves softwareType and skipBinaryFields without their Specified flags, so neither is
        /// sent and the server decides both. Reads .documentInfo directly, so a null response
        /// throws.
        /// </summary>
        public DocumentInfo GetDocumentation(string software_name, string version, string document_name)
        {
            return service.GetDocumentation(new GetDocumentationRequest() { softwareName = software_name, versionNumber = version, documentName = document_name }).documentInfo;
        }

        /// <summary>
        /// downloadFiles is inverted into skipBinaryFields. Example: downloadFiles false sends
        /// skipBinaryFields true, so the document comes back without its file contents. Both
        /// Specified flags force the type and the flag into the request.
        /// </summary>
        public DocumentInfo GetDocumentation(string software_name, string version, string document_name, int softwareType, bool downloadFiles = true)
        {
            return service.GetDocumentation(new GetDocumentationRequest() {
                                                softwareName = software_name,
                                                versionNumber = version,
                                                documentName = document_name,
                                                softwareType = softwareType,
                                                skipBinaryFields = !downloadFiles,
                                                skipBinaryFieldsSpecified = true,
                                                softwareTypeSpecified = true
                                            }).documentInfo;
        }

        /// <summary>
        /// Async form of the three-argument overload. The type and the skip flag are left
        /// unspecified in the same way.
        /// </summary>
        public void BeginGetDocumentation(string software_name, string version, string document_name)
        {
            service.GetDocumentationAsync(new GetDocumentationRequest() { softwareName = software_name, versionNumber = version, documentName = document_name });
        }

        /// <summary>
        /// Async form of the typed overload, with the same inversion of downloadFiles. The result
        /// arrives through OnGetDocumentation.
        /// </summary>
        public void BeginGetDocumentation(string software_name, string version, string document_name, int softwareType, bool downloadFiles = true)
        {
            service.GetDocumentationAsync(new GetDocumentationRequest() {
                                                softwareName = software_name,
                                                versionNumber = version,
                                                documentName = document_name,
                                                softwareType = softwareType,
                                                skipBinaryFields = !downloadFiles,
                                                skipBinaryFieldsSpecified = true,
                                                softwareTypeSpecified = true
                                          });
        }

        /// <summary>
        /// Forwards only the documentInfo field of the result.
        /// </summary>
        private void ServiceGetDocumentationCompleted(object sender, GetDocumentationCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnGetDocumentation != null) OnGetDocumentation(e.Result.documentInfo);
        }

        /// <summary>
        /// Type and skip flag are unspecified here, as in the three-argument GetDocumentation.
        /// </summary>
        public DocumentInfo[] GetDocumentations(string software_name, string version)
        {
            return service.GetDocumentations(new GetDocumentationsRequest() { softwareName = software_name, versionNumber = version });
        }

        /// <summary>
        /// Same field mapping as the typed GetDocumentation: downloadFiles true sends
        /// skipBinaryFields false.
        /// </summary>
        public DocumentInfo[] GetDocumentations(string software_name, string version, int softwareType, bool downloadFiles = true)
        {
            return service.GetDocumentations(new GetDocumentationsRequest() {
                                                    softwareName = software_name,
                                                    versionNumber = version,
                                                    softwareType = softwareType,
                                                    skipBinaryFields = !downloadFiles,
                                                    skipBinaryFieldsSpecified = true,
                                                    softwareTypeSpecified = true
                                             });
        }


        /// <summary>
        /// Completes through OnGetDocumentations with the raw DocumentInfo array.
        /// </summary>
        public void BeginGetDocumentations(string software_name, string version)
        {
            service.GetDocumentationsAsync(new GetDocumentationsRequest() { softwareName = software_name, versionNumber = version });
        }

        /// <summary>
        /// Sends the same fields as the typed synchronous GetDocumentations, only in a different
        /// order.
        /// </summary>
        public void BeginGetDocumentations(string software_name, string version, int softwareType, bool downloadFiles = true)
        {
            service.GetDocumentationsAsync(new GetDocumentationsRequest() {
                                              softwareName = software_name,
                                              versionNumber = version,
                                              skipBinaryFields = !downloadFiles,
                                              skipBinaryFieldsSpecified = true,
                                              softwareType = softwareType,
                                              softwareTypeSpecified = true
                                        });
        }

        /// <summary>
        /// Forwards the DocumentInfo array unchanged.
        /// </summary>
        private void ServiceGetDocumentationsCompleted(object sender, GetDocumentationsCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnGetDocumentations != null) OnGetDocumentations(e.Result);
        }

        /// <summary>
        /// Works like GetSoftwareNames but filters by type and swallows exceptions. A failure
        /// returns null with the shared flag false, so callers check for null or read
        /// IsWebServiceOk instead of catching.
        /// </summary>
        public string[] GetSoftwareNamesForType(int software_type)
        {
            string[] swnames = null;
            lock (_wsLock)
            {
                _isWebserviceOk = false;
                try
                {
                    swnames = service.GetSoftwareNamesForType(new GetSoftwareNamesForTypeRequest() { softwareType = software_type });
                    // True only for a non-empty array. An empty array still returns but leaves the
                    // flag false.
                    _isWebserviceOk = (swnames != null && swnames.Length > 0) ? true : false;
                }
                catch (Exception)
                {
                    _isWebserviceOk = false;
                }
            }
            return swnames;
        }

        /// <summary>
        /// Async form. It does not update the shared availability flag.
        /// </summary>
        public void BeginGetSoftwareNamesForType(int software_type)
        {
            service.GetSoftwareNamesForTypeAsync(new GetSoftwareNamesForTypeRequest() { softwareType = software_type });
        }

        private void ServiceGetSoftwareNamesForTypeCompleted(object sender, GetSoftwareNamesForTypeCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnGetSoftwareNamesForType != null) OnGetSoftwareNamesForType(e.Result);
        }

        /// <summary>
        /// The last_update value is sent with the name and type. The returned array may be null.
        /// </summary>
        public string[] GetLatestSoftwareVersions(string software_name, int software_type, DateTime last_update)
        {
            return service.GetLatestSoftwareVersions(new GetLatestSoftwareVersionsRequest() { softwareName = software_name, softwareType = software_type, lastUpdate = last_update });
        }

        public void BeginGetLatestSoftwareVersions(string software_name, int software_type, DateTime last_update)
        {
            service.GetLatestSoftwareVersionsAsync(new GetLatestSoftwareVersionsRequest() { softwareName = software_name, softwareType = software_type, lastUpdate = last_update });
        }

        private void ServiceGetLatestSoftwareVersionsCompleted(object sender, GetLatestSoftwareVersionsCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnGetLatestSoftwareVersions != null) OnGetLatestSoftwareVersions(e.Result);
        }

        /// <summary>
        /// Any exception, including a transport failure or a null response whose userCredentials is
        /// read, becomes a null return. Null therefore means either "no credentials" or "call
        /// failed".
        /// </summary>
        public UserCredentials RequestUserCredentials(string licenseKey)
        {
            UserCredentials uc = null;
            try
            {
                uc = service.RequestUserCredentials(new RequestUserCredentialsRequest() { licenseCode = licenseKey }).userCredentials;
            }
            catch (Exception)
            {
                uc = null;
            }
            return uc;
        }

        /// <summary>
        /// Starts the RequestUserCredentials operation for the given key. Its result arrives
        /// through OnRequestUserCredentials.
        /// </summary>
        public void BeginGetLatestSoftwareVersion(string licenseKey)
        {
            service.RequestUserCredentialsAsync(new RequestUserCredentialsRequest() { licenseCode = licenseKey });
        }

        /// <summary>
        /// Forwards the userCredentials field of the result.
        /// </summary>
        private void RequestUserCredentialsCompleted(object sender, RequestUserCredentialsCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnRequestUserCredentials != null) OnRequestUserCredentials(e.Result.userCredentials);
        }

        /// <summary>
        /// Two requests run under the shared lock: add the credentials, then, only if the add
        /// succeeded, stamp them with the local DateTime.Now. Traces: add true and update true
        /// returns true; add true and update false leaves the lock and still returns true from
        /// result.result; add false returns false with the flag false.
        /// </summary>
        public bool AddNewUserCredentials(string licenseKey, int accessLevel)
        {
            AddUserCredentialsResult result = null;
            lock (_wsLock)
            {
                _isWebserviceOk = false;
                try
                {
                    result = service.AddUserCredentials(new AddUserCredentialsRequest() { licenseCode = licenseKey, level = accessLevel });
                    if (result.result)
                    {
                        UpdateUserCredentialsResult upresult = service.UpdateUserCredentials(new UpdateUserCredentialsRequest() { licenseCode = licenseKey, now = DateTime.Now });
                        // Set once the update request returns without an exception, whatever that
                        // update reported.
                        _isWebserviceOk = true;
                        if (upresult.result) return true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure of either request, including a null response, clears the flag
                    // and rethrows to the caller.
                    _isWebserviceOk = false;
                    throw ex;
                }
            }
            if (result == null) return false;
            return result.result;
        }

        /// <summary>
        /// Async form that only sends the add request. The follow-up update step and the shared
        /// flag belong to the synchronous method alone.
        /// </summary>
        public void BeginAddUserCredentials(string licenseKey, int accessLevel)
        {
            service.AddUserCredentialsAsync(new AddUserCredentialsRequest() { licenseCode = licenseKey, level = accessLevel });
        }

        /// <summary>
        /// Forwards the boolean result of the add request.
        /// </summary>
        private void AddUserCredentialsCompleted(object sender, AddUserCredentialsCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnAddUserCredentials != null) OnAddUserCredentials(e.Result.result);
        }

        /// <summary>
        /// Sends the given timestamp as the credentials' now value and returns the server's
        /// boolean. A null response throws.
        /// </summary>
        public bool UpdateUserCredentials(string licenseKey, DateTime timestamp)
        {
            return service.UpdateUserCredentials(new UpdateUserCredentialsRequest() { licenseCode = licenseKey, now = timestamp }).result;
        }

        /// <summary>
        /// Uses local DateTime.Now, so the server receives the caller's local time.
        /// </summary>
        public bool UpdateUserCredentials(string licenseKey)
        {
            return UpdateUserCredentials(licenseKey, DateTime.Now);
        }

        public void BeginUpdateUserCredentials(string licenseKey, DateTime timestamp)
        {
            service.UpdateUserCredentialsAsync(new UpdateUserCredentialsRequest() { licenseCode = licenseKey, now = timestamp });
        }

        /// <summary>
        /// Async form using the local DateTime.Now. It completes through OnUpdateUserCredentials.
        /// </summary>
        public void BeginUpdateUserCredentials(string licenseKey)
        {
            BeginUpdateUserCredentials(licenseKey, DateTime.Now);
        }

        /// <summary>
        /// Forwards the boolean result of the update.
        /// </summary>
        private void UpdateUserCredentialsCompleted(object sender, UpdateUserCredentialsCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
            if (e.Cancelled) raiseAsyncCancelled(e);

            // Event raisen
            if (OnUpdateUserCredentials != null) OnUpdateUserCredentials(e.Result.result);
        }
        #endregion
    }
}
