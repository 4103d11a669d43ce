/*
 * Parses command-line arguments for a job export into an immutable pair of job names and a target
 * path. TryParse takes the first argument starting with /JOB= and the first starting with
 * /TARGET=, ignoring case in both prefixes. It checks both values, resolves each requested job
 * against SupportedJobs, and only then builds the instance. A false result with a null
 * errorMessage means no /JOB= argument was given, which callers can tell apart from a malformed
 * export call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorviVo
{
    class JobExportArgs
    {
        public IReadOnlyList<string> Jobs { get; }
        public string TargetPath { get; }

        /// <summary>
        /// Whitelist for /JOB= values: requested names match case-insensitively, and the spelling
        /// stored here is what ends up in Jobs.
        /// </summary>
        public static readonly string[] SupportedJobs = new[]
        {
            "EBICS_KP",
            "OFA_KP",
            "EaO_BIC"
        };

        private const string JobArgPrefix = "/JOB=";
        private const string TargetArgPrefix = "/TARGET=";

        private JobExportArgs(IReadOnlyList<string> jobs, string targetPath)
        {
            Jobs = jobs;
            TargetPath = targetPath;
        }

        public static bool TryParse(string[] args, out JobExportArgs jobExportArgs, out string errorMessage)
        {
            jobExportArgs = null;
            errorMessage = null;

            // A missing /JOB= leaves errorMessage null on purpose, unlike every other failure path
            // below.
            string jobArg = args.FirstOrDefault(a => a.StartsWith(JobArgPrefix, StringComparison.OrdinalIgnoreCase));
            if (jobArg == null)
            {
                return false;
            }

            string targetArg = args.FirstOrDefault(a => a.StartsWith(TargetArgPrefix, StringComparison.OrdinalIgnoreCase));
            if (targetArg == null)
            {
                errorMessage = "Argument /TARGET= fehlt. Erwartetes Format: /JOB=job[|job2[|job3]] /TARGET=targetpath";
                return false;
            }

            string jobValue = jobArg.Substring(JobArgPrefix.Length);
            // Quotes are stripped before the emptiness check at 56, so a target of just "" is
            // rejected as having no path; the job value is never unquoted.
            string targetValue = StripSurroundingQuotes(targetArg.Substring(TargetArgPrefix.Length));

            if (string.IsNullOrWhiteSpace(jobValue))
            {
                errorMessage = "Argument /JOB= enthält keinen Jobnamen.";
                return false;
            }

            if (string.IsNullOrWhiteSpace(targetValue))
            {
                errorMessage = "Argument /TARGET= enthält keinen Zielpfad.";
                return false;
            }

            List<string> normalizedJobs = new List<string>();
            // Example: "ofa_kp|EBICS_KP|OFA_KP" yields ["OFA_KP", "EBICS_KP"], with canonical
            // casing, first-seen order and duplicates dropped; an empty segment such as "a||b"
            // fails as unknown job ''.
            foreach (string requestedJob in jobValue.Split('|'))
            {
                string supportedJob = SupportedJobs.FirstOrDefault(
                    supported => string.Equals(supported, requestedJob, StringComparison.OrdinalIgnoreCase));

                if (supportedJob == null)
                {
                    errorMessage = "Unbekannter Job '" + requestedJob + "'. Gültige Jobs: " + string.Join(", ", SupportedJobs);
                    return false;
                }

                if (!normalizedJobs.Contains(supportedJob))
                {
                    normalizedJobs.Add(supportedJob);
                }
            }

            jobExportArgs = new JobExportArgs(normalizedJobs, targetValue);
            return true;
        }

        /// <summary>
        /// Removes one pair of matching outer quotes, either double or single; "'x" or a
        /// one-character value is returned unchanged.
        /// </summary>
        private static string StripSurroundingQuotes(string value)
        {
            if (value.Length >= 2)
            {
                char first = value[0];
                char last = value[value.Length - 1];

                if ((first == '"' && last == '"') || (first == '\'' && last == '\''))
                {
                    return value.Substring(1, value.Length - 2);
                }
            }

            return value;
        }
    }
}
