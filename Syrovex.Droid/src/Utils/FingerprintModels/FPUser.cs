using System.Collections.Generic;
using System.Text.RegularExpressions;
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Models.FingerprintModels;
using Syrovex.Utils;

namespace Syrovex.Droid.Utils.FingerprintModels
{
    /// <summary>
    /// A user with at most MAX_NO_OF_TEMPLATES fingerprint templates, added one per finger position
    /// through addFingerprintTemplate.
    /// </summary>
    public class FPUser
    {
        private string firstName;
        private string lastName;
        private readonly int userID;
        private long sensorID;

        /// <summary>
        /// Getters strip certain characters and then cut names to this many characters.
        /// </summary>
        private static int MAX_NAME_SIZE = 13;

        /**
         * Maximum number of fingerprint templates that the user can use.
         */
        public static int MAX_NO_OF_TEMPLATES = 2;
        /// <summary>
        /// Copied once when the class loads, so it stays 2 if MAX_NO_OF_TEMPLATES is later changed.
        /// </summary>
        public static int CORRECT_NO_OF_TEMPLATES = MAX_NO_OF_TEMPLATES;

        /**
         * Fingerprint Template type used for storing in the database.
         * This will be the same for all FingerPrintTemplate objects.
         */
        public static TemplateType TEMPLATE_TYPE = TemplateType.MorphoPkComp;

        /**
         * Fingerprint templates that the user will use.
         */
        private List<FingerprintTemplate> fingerprintTemplates = new List<FingerprintTemplate>();

        /**
         * Constructor for applications that do not use the Matching algorithm.
         * I.e. the fingerprints are not pre-added to the user.
         * Initial position of the finger will be Unknown.
         *
         * @param userID    The id of the user. Will be used to identify the
         * user in the database and sensor
         * @param firstName Name of the user (Will not be sent to sensor)
         * @param lastName  Last name of the user (Will not be sent to sensor)
         */
        
        public FPUser(int userID, string firstName, string lastName)
        {
            this.userID = userID;
            setFirstName(firstName);
            setLastName(lastName);
        }

        /**
         * Constructor for applications that will use the matching algorithm.
         * I.e. the the fingerprints are pre-added to the user.
         * Set 'sensorID' and 'template quality' to default values.
         * Positions of the fingers can be set.
         *
         * @param userID       The id of the user. Will be used to identify the
         * user in the database and sensor
         * @param firstName    Name of the user (Will not be sent to sensor)
         * @param lastName     Last name of the user (Will not be sent to sensor)
         * @param fingerprintTemplates A list of pre-enrolled fingerprints
         */
        public FPUser(int userID, string firstName, string lastName, List<FingerprintTemplate> fingerprintTemplates)
        {
            this.userID = userID;
            setFirstName(firstName);
            setLastName(lastName);
            this.setFingerprintTemplates(fingerprintTemplates);
        }

        private string userGuid;

        public string getUserGuid()
        {
            return userGuid;
        }

        public void setUserGuid(string userGuid)
        {
            this.userGuid = userGuid;
        }
        private void setFirstName(string firstName)
        {
            this.firstName = firstName;
        }

        public string getFirstName()
        {
            // Whitespace and @ & ' ( ) < > # are removed, and the stripped value is written back
            // to the field. Only the returned value is cut. "Mary Ann O'Neil-Smithers" becomes
            // "MaryAnnONeil-Smithers", returned as "MaryAnnONeil-". A null name makes
            // Regex.Replace throw.
            firstName = Regex.Replace(firstName, @"(\s+|@|&|'|\(|\)|<|>|#)", "");
            if (firstName.Length > MAX_NAME_SIZE)
            {
                return firstName.Substring(0, MAX_NAME_SIZE);
            }

            return firstName;
        }

        private void setLastName(string lastName)
        {
            this.lastName = lastName;
        }

        public string getLastName()
        {
            // Same stripping, write-back and 13-character cut as getFirstName.
            lastName = Regex.Replace(lastName, @"(\s+|@|&|'|\(|\)|<|>|#)", "");
            if (lastName.Length > MAX_NAME_SIZE)
            {
                return lastName.Substring(0, MAX_NAME_SIZE);
            }

            return lastName;
        }

        public int getUserID()
        {
            return userID;
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it skip the limit and position
        /// checks.
        /// </summary>
        public List<FingerprintTemplate> getFingerprintTemplates()
        {
            return fingerprintTemplates;
        }

        /// <summary>
        /// A null list or one with more than MAX_NO_OF_TEMPLATES entries only logs and keeps the
        /// current list. An accepted list is stored by reference, and its positions are not
        /// compared here.
        /// </summary>
        public void setFingerprintTemplates(List<FingerprintTemplate> fingerprintTemplates)
        {
            if (fingerprintTemplates != null)
            {
                if (fingerprintTemplates.Count <= MAX_NO_OF_TEMPLATES)
                {
                    this.fingerprintTemplates = fingerprintTemplates;
                }
                else
                {
                    Logging.LogEvent("SetFingerprintTemplates error -> The number of templates exceeds the max limit");
                }
            }
            else
            {
                Logging.LogEvent("SetFingerprintTemplates error -> Cannot set fingerprints when object is null");
            }
        }

        /// <summary>
        /// The position check runs before the count check. A second template for an occupied
        /// position, or one past the limit, is only logged and dropped. A null template throws.
        /// </summary>
        public void addFingerprintTemplate(FingerprintTemplate template)
        {
            int position = template.getFinger_position();
            if (fingerprintTemplateForPositionExists(position))
            {
                Logging.LogEvent("AddFingerprintTemplate -> A fingerprint already exists in the same position");
                return;
            }
            if (fingerprintTemplates.Count < MAX_NO_OF_TEMPLATES)
            {
                fingerprintTemplates.Add(template);
            }
            else
            {
                Logging.LogEvent("AddFingerprintTemplate -> The number of templates exceeds the max limit");
            }
        }

        public int getNumberOfFingerprintTemplates()
        {
            return fingerprintTemplates.Count;
        }

        /// <summary>
        /// Takes a list index, not a finger position. Returns null when the index is out of range.
        /// </summary>
        public FingerprintTemplate getFingerprintTemplate(int position)
        {
            FingerprintTemplate template = null;
            if (position < fingerprintTemplates.Count && position >= 0)
            {
                template = fingerprintTemplates[position];
            }
            return template;
        }

        private bool fingerprintTemplateForPositionExists(int position)
        {
            bool exists = false;
            foreach (FingerprintTemplate temp in fingerprintTemplates)
            {
                if (temp.getFinger_position() == position)
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }

        public long getSensorID()
        {
            return sensorID;
        }

        public void setSensorID(long sensorID)
        {
            this.sensorID = sensorID;
        }
    }
}
