/*
 * Handles read, create and update requests for patient records. The constructor stores the manager
 * in a static field and registers one handler per verb. Each handler reads the incoming DTO, calls
 * the manager and sends back either a patient DTO or a CDtoError with a numeric Id and a
 * translated or server-supplied text. Creation first normalizes the attending doctor's name and
 * the birth date. It then rejects duplicates found in the manager's patient list, matching by card
 * id when one is given and otherwise by first name, last name and birth date.
 */
using System;
using System.Linq;
using Dto;
using PInvoke;
using SiControls.Manager;

namespace ServiceAgents
{
    #region PatientData class
    public class ServiceAgentPatientData : PInvokeFilter
    {
        #region constructor

        public ServiceAgentPatientData(ISidexisManager sidexisManager)
            : base(new ServiceAgentChannel(typeof(CDtoPatientData), typeof(ServiceAgentPatientData)))
        {
            _sidexisManager = sidexisManager;
            Register(OnMessageGetPatient, HttpVerbs.Read);
            Register(OnMessageAddPatient, HttpVerbs.Create);
            Register(OnMessageChangePatient, HttpVerbs.Update);
        }

        #endregion

        #region methods

        /// <summary>
        /// OnMessageChangePatient
        /// </summary>
        private void OnMessageChangePatient(object sender, HandlerEventArgs e)
        {
            // A value that is not a CDtoPatientData becomes an empty patient, whose missing Id
            // makes the handler return below without sending any reply.
            var patient = e.Value as CDtoPatientData ?? new CDtoPatientData();

            if (string.IsNullOrEmpty(patient.Id))
                return;

            SetDentist(patient);

            var patientUpdateData = new CDtoPatientUpdateData
            {
                AttendingDoctor = patient.AttendingDoctor,
                BirthDate = patient.BirthDate,
                Birthplace = patient.Birthplace,
                CardId = patient.CardId,
                FirstName = patient.FirstName,
                Id = patient.Id,
                InsuranceNumber = patient.InsuranceNumber,
                LastName = patient.LastName,
                Sex = patient.Sex
            };

            var updatePatient = _sidexisManager.ChangePatient(patientUpdateData);
            // The manager marks a failed request with a patient whose LastName contains "ERROR"
            // and whose FirstName holds the error text; a null result comes, for example, from a
            // missing default tenant URI.
            if (updatePatient != null && !updatePatient.LastName.Contains("ERROR"))
            {
                Send(updatePatient);
                return;
            }
            // Both failure forms share error Id 102; only the text differs, a translated message
            // for null and the server's text otherwise.
            var error = updatePatient == null
                ? new CDtoError
                {
                    ErrorText = SiCLanguageManager.TranslateString("IDS_PATIENTCHANGEERROR"), Id = 102
                }
                : new CDtoError
                {
                    ErrorText = updatePatient.FirstName, Id = 102
                };
            Send(error);
        }

        /// <summary>
        /// OnMessageAddPatient
        /// </summary>
        private void OnMessageAddPatient(object sender, HandlerEventArgs e)
        {
            // EntryDate is always set to the current time, replacing any value sent by the caller.
            var patient = e.Value as CDtoPatientData ?? new CDtoPatientData();
            patient.EntryDate = DateTime.Now;

            SetDentist(patient);
            // After this call BirthDate is a non-empty string that parses, under the current
            // culture, as a date on or after 1900-01-01.
            SetBirthDate(patient);

            // Page size 0, page index 0 and no filter; the manager may serve this list from its
            // 30-second cache, so it can miss patients added within that time.
            var patientList = _sidexisManager.GetPatientList(0, 0, "");

            // A null list means the manager got no tenant URI or no list from the server; error Id
            // 6 is sent and logged.
            if (patientList == null)
            {
                var noEvvovik = new CDtoError
                {
                    ErrorText = SiCLanguageManager.TranslateString("IDS_NOCONNECTWITHSIRONASERVER"),
                    Id = 6
                };
                Send(noEvvovik);
                _sidexisManager.Log.Fatal(noEvvovik.ErrorText);
                return;
            }

            // check for existing patient based on the cardid 
            if (!string.IsNullOrEmpty(patient.CardId))
            {
                // A card id already present in the list is rejected with error Id 103, with the
                // card id inserted into the translated text.
                if (patientList.Where(s => s.CardId == patient.CardId).Any())
                {
                    var cardIdExist = string.Format(SiCLanguageManager.TranslateString("IDS_CARDIDEXIST"),
                        patient.CardId);
                    var cardIdError = new CDtoError {ErrorText = cardIdExist, Id = 103};
                    Send(cardIdError);
                    _sidexisManager.Log.Fatal(cardIdError.ErrorText);
                    return;
                }

                // create the new patient based on the cardid
                var patientCreateData = new CDtoPatientCreateData
                {
                    AttendingDoctor = patient.AttendingDoctor,
                    BirthDate = patient.BirthDate,
                    Birthplace = patient.Birthplace,
                    CardId = patient.CardId,
                    EntryDate = patient.EntryDate,
                    FirstName = patient.FirstName,
                    LastName = patient.LastName,
                    InsuranceNumber = patient.InsuranceNumber,
                    Sex = patient.Sex
                };

                // Unlike the branch without a card id below, a failed create here is sent with
                // error Id 104 but not logged.
                var addPatientWithCardId = _sidexisManager.AddPatient(patientCreateData);
                if (addPatientWithCardId != null && !addPatientWithCardId.LastName.Contains("ERROR"))
                {
                    Send(addPatientWithCardId);
                    return;
                }
                var error = addPatientWithCardId == null
                    ? new CDtoError
                    {
                        ErrorText = SiCLanguageManager.TranslateString("IDS_PATIENTCREATEERROR"),
                        Id = 104
                    }
                    : new CDtoError
                    {
                        ErrorText = addPatientWithCardId.FirstName, Id = 104
                    };
                Send(error);

                return;
            }

            // check for existing patient based on the firstname, lastname, birthdate 
            var foundPatient = patientList.FirstOrDefault(s => s.FirstName == patient.FirstName
                                                               && s.LastName == patient.LastName &&
                                                               s.BirthDate == patient.BirthDate);

            // Matching is exact string equality on all three fields, so the same birth date
            // written in another format is not found.
            if (foundPatient != null)
            {
                var patientExist = new CDtoError()
                {
                    ErrorText = SiCLanguageManager.TranslateString("IDS_PATIENTEXIST"), Id = 105
                };
                Send(patientExist);
                _sidexisManager.Log.Fatal(patientExist.ErrorText);
                return;
            }

            // create we new patient based on firstname, lastname, birthdate
            var patientCreateData2 = new CDtoPatientCreateData
            {
                AttendingDoctor = patient.AttendingDoctor,
                BirthDate = patient.BirthDate,
                Birthplace = patient.Birthplace,
                CardId = patient.CardId,
                EntryDate = patient.EntryDate,
                FirstName = patient.FirstName,
                LastName = patient.LastName,
                InsuranceNumber = patient.InsuranceNumber,
                Sex = patient.Sex
            };

            // Same create and error handling as the card-id branch, with the failure also written
            // to the log.
            var addPatientWithoutCardId = _sidexisManager.AddPatient(patientCreateData2);
            if (addPatientWithoutCardId != null && !addPatientWithoutCardId.LastName.Contains("ERROR"))
            {
                Send(addPatientWithoutCardId);
                return;
            }
            var error2 = addPatientWithoutCardId == null
                ? new CDtoError
                {
                    ErrorText = SiCLanguageManager.TranslateString("IDS_PATIENTCREATEERROR"),
                    Id = 104
                }
                : new CDtoError
                {
                    ErrorText = addPatientWithoutCardId.FirstName, Id = 104
                };
            Send(error2);
            _sidexisManager.Log.Fatal(error2.ErrorText);

        }

        private void OnMessageGetPatient(object sender, HandlerEventArgs e)
        {
            // Only the Id of the incoming patient is used for the lookup; the manager's reply
            // replaces the local variable.
            var patient = e.Value as CDtoPatientData ?? new CDtoPatientData();

            // Get patient by id
            if (!string.IsNullOrEmpty(patient.Id))
            {
                patient = _sidexisManager.GetPatient(patient);
                // No patient for the Id, or no tenant URI, is reported as error Id 1 and logged.
                if (patient == null)
                {
                    var patientExist = new CDtoError()
                    {
                        ErrorText = SiCLanguageManager.TranslateString("IDS_DEFAULTTENDANTNOTEXIST"),
                        Id = 1
                    };
                    Send(patientExist);
                    _sidexisManager.Log.Fatal(patientExist.ErrorText);
                    return;
                }

                Send(patient);
                return;
            }
            
            // A request without an Id cannot be looked up, so error Id 107 is sent and logged.
            var patientWithoutId = new CDtoError()
            {
                ErrorText = SiCLanguageManager.TranslateString("IDS_PATIENTWITHOUTIDCOULDNOTSHOW"),
                Id = 107
            };
            Send(patientWithoutId);
            _sidexisManager.Log.Fatal(patientWithoutId.ErrorText);
        }

        /// <summary>
        /// Treats AttendingDoctor.LastName as a whole name split at spaces and commas: the first
        /// piece becomes FirstName and the rest, joined by single spaces, becomes LastName.
        /// Example: "First Middle Last" gives FirstName "First" and LastName "Middle Last"; a
        /// single word leaves both names untouched.
        /// </summary>
        private static void SetDentist(IDtoPatientData patient)
        {
            // No doctor or no last name means there is nothing to split.
            if (patient.AttendingDoctor?.LastName == null)
                return;

            //das atDoc hat ja nur Lastname, also Nachname+Vorname
            string[] names = patient.AttendingDoctor.LastName.Split(' ', ',');
            if (names.Length >= 2)
            {
                //dann pack die Names mal anständig in Vorname/Nachname
                patient.AttendingDoctor.FirstName = names[0];
                patient.AttendingDoctor.LastName = string.Empty;
                for (int i = 1; i < names.Length; i++)
                {
                    // Split keeps empty pieces, e.g. "A, B" gives "A", "" and "B"; appending the
                    // empty piece leaves LastName empty, so no space is added and LastName becomes
                    // "B".
                    if (patient.AttendingDoctor.LastName.Length > 0)
                    {
                        patient.AttendingDoctor.LastName += " ";
                    }

                    patient.AttendingDoctor.LastName += names[i];
                }
            }
        }

        /// <summary>
        /// Replaces a missing, unparseable or pre-1900 birth date with today's date in the current
        /// culture's short date format; a valid later date is kept exactly as the caller wrote it.
        /// </summary>
        private static void SetBirthDate(IDtoPatientData patient)
        {
            try
            {
                if (string.IsNullOrEmpty(patient.BirthDate))
                {
                    patient.BirthDate = DateTime.Now.ToShortDateString();
                    return;
                }

                // Example: under a day-first culture "01.01.1890" parses to a date before 1900 and
                // is replaced by today.
                if (DateTime.Parse(patient.BirthDate) < new DateTime(1900, 1, 1))
                {
                    patient.BirthDate = DateTime.Now.ToShortDateString();
                }

            }
            catch (Exception exception)
            {
                // Parse failures are logged through the static manager and also end in today's
                // date.
                _sidexisManager.Log.Fatal(exception);
                patient.BirthDate = DateTime.Now.ToShortDateString();
            }
        }
        #endregion

        #region private fields

        /// <summary>
        /// Static, shared by all instances and used by the static SetBirthDate; each constructor
        /// call replaces it.
        /// </summary>
        private static ISidexisManager _sidexisManager;

        #endregion
    }

    #endregion
}
