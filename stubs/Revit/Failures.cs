// Stand-in for the host's failure handling (Autodesk.Revit.DB: IFailuresPreprocessor, FailuresAccessor,
// FailureMessageAccessor, FailureDefinitionId, BuiltInFailures, FailureResolutionType,
// FailureProcessingResult): the failures of one transaction, as the host hands them to a preprocessor.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Revit also has ProceedWithCommit and WaitForUserInput; a preprocessor here can return only
    /// these two.
    /// </summary>
    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    /// <summary>
    /// Revit defines many more resolution types; only FixElements exists here.
    /// </summary>
    public enum FailureResolutionType { FixElements }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("8a4d7e1c-0b0e-4f4e-9a53-1f0c2a8b6d11"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        /// <summary>Host set-up: a failure of the given kind, with the resolutions already tried on it.</summary>
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions)
        {
            _id = id;
            AttemptedResolutions = attemptedResolutions.ToList();
        }

        internal IList<FailureResolutionType> AttemptedResolutions { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly IList<FailureMessageAccessor> _messages;

        /// <summary>Host set-up: the failures a transaction's commit met.</summary>
        public FailuresAccessor(string transactionName, IEnumerable<FailureMessageAccessor> messages)
        {
            _transactionName = transactionName;
            _messages = messages.ToList();
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();
        public string GetTransactionName() => _transactionName;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutions.ToList();
    }
}
