using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs
{
    /// <summary>
    /// Study record returned to clients; inherits Guid Id plus creation, modification and
    /// soft-delete audit fields from the ABP base DTO.
    /// </summary>
    public class StudyDto : FullAuditedEntityDto<Guid>
    {
        // ========================
        // DICOM SOURCE DATA
        // ========================
        /// <summary>
        /// Original Study Instance UID from DICOM (0x0020000D)
        /// Used for mapping study when retrieving from DICOM server.
        /// </summary>
        public required string DicomStudyId { get; set; }

        /// <summary>
        /// Original Patient ID from DICOM (0x00100020)
        /// Used for auto-linking patient to study.
        /// </summary>
        public required string DicomPatientId { get; set; }

        // ========================
        // CORE IDENTIFICATION
        // ========================
        public required string StudyId { get; set; }

        /// <summary>
        /// Required members must be set in the object initializer, so a StudyDto cannot be built
        /// without both DICOM identifiers, StudyId and StudyDate.
        /// </summary>
        public required DateTime StudyDate { get; set; }

        /// <summary>
        /// Not initialized here, so it is null unless the mapper or caller sets it; readers should
        /// handle null as well as empty.
        /// </summary>
        public IReadOnlyCollection<StudyFileDto> StudyFiles { get; set; }

        /// <summary>
        /// Null means the study belongs to the host rather than to a tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        // ========================
        // PATIENT INFO (Embedded)
        // ========================
        public string PatientId { get; set; }
        /// <summary>
        /// Patient details are copied onto the study, so they reflect whatever was stored with it
        /// rather than a live patient lookup.
        /// </summary>
        public string PatientName { get; set; }
        public string SecondaryLanguagePatientName { get; set; }
        public string PatientMobile { get; set; }
        public string PatientIdentityNumber { get; set; }
        public string PatientEmail { get; set; }
        public string PatientSex { get; set; }
        /// <summary>
        /// Kept as text rather than a number, so units or formatting come through as stored.
        /// </summary>
        public string PatientAge { get; set; }

        // ========================
        // STUDY INFO
        // ========================

        public string Code { get; set; }
        public string Institution { get; set; }
        public string Comment { get; set; }
        public string InsuranceCompanyName { get; set; }
        public string AccessionNumber { get; set; }
        public string ReferringPhysician { get; set; }
        public string Modality { get; set; }
        public string StudyDescription { get; set; }
        /// <summary>
        /// Uses long so very large image counts cannot overflow an int.
        /// </summary>
        public long ImagesCount { get; set; }

        // ========================
        // MACHINE & LOCATION INFO
        // ========================
        public string MachineAeTitle { get; set; }
        public string Branch { get; set; }
        public string BranchLocalIpDns { get; set; }
        /// <summary>
        /// Tells clients whether images can be pulled from the branch, alongside the branch address
        /// in BranchLocalIpDns.
        /// </summary>
        public bool IsBranchRetrievalConfigured { get; set; }

        // ========================
        // WORKFLOW STATUS
        // ========================
        public StudyStatus StudyStatus { get; set; }

        // ========================
        // REPORT STATUS
        // ========================

        public Guid? ReportVerifierId { get; set; } // FK to User
        /// <summary>
        /// Each report stage keeps its own user id, display name and timestamp, so the three stages
        /// can be set or cleared independently.
        /// </summary>
        public Guid? ReportReVerifierId { get; set; } // FK to User
        public Guid? ReportReporterId { get; set; } // FK to User
        public string ReportVerifierName { get; set; }
        public DateTime? ReportVerifiedDateTime { get; set; } // Date and time the report was verified
        public string ReportReVerifierName { get; set; }
        public DateTime? ReportReVerifiedDateTime { get; set; } // Date and time the report was re-verified
        public string ReportReporterName { get; set; }
        public DateTime? ReportReportedDateTime { get; set; } // Date and time the report was reported

        // ========================
        // Assign to User
        // ========================

        public string? AssignedUserName { get; set; }      // nullable
        /// <summary>
        /// Up to three readers; each slot's name and id come as a pair and are null when the slot
        /// is empty.
        /// </summary>
        public Guid? AssignedUserId { get; set; }      // nullable

        public string? SecondAssignedUserName { get; set; }      // nullable
        public Guid? SecondAssignedUserId { get; set; }      // nullable

        public string? ThirdAssignedUserName { get; set; }      // nullable
        public Guid? ThirdAssignedUserId { get; set; }      // nullable

        public string? StudyNote { get; set; }      // nullable

        // ========================
        // SYSTEM METADATA
        // ========================
        public DateTime? LastReceived { get; set; }
        public PaymentStatus PaymentStatus { get; set; }

         // --- Visibility & Access Flags ---
        /// <summary>
        /// Indicates that the study is ready for delivery (but still hidden from portal).
        /// </summary>
        public bool ReadyForDelivery { get; set; } = false;

        /// <summary>
        /// make this study a workflowitem
        /// </summary>
        public bool IsWorkListItem { get; set; } = false;
        /// <summary>
        /// Priority of the study.
        /// </summary>
        public PriorityStatus Priority { get; set; }

        /// <summary>
        /// Carries the reasons behind the Suspended flag; can be null, so check it before reading
        /// the reasons.
        /// </summary>
        public SuspendedDataDto? SuspendedData { get; set; }

        /// <summary>
        /// marks this study is suspended
        /// </summary>
        public bool Suspended { get; set; } = false;

        /// <summary>
        /// Controls whether the final report and metadata are visible in the patient portal.
        /// </summary>
        public bool SendToPortal { get; set; } = false;
        /// <summary>
        /// Controls whether the DICOM images are visible in the patient portal.
        /// </summary>
        public bool SendDicomToPortal { get; set; } = false;

        /// <summary>
        /// Tells clients whether the patient has earlier history, without loading it.
        /// </summary>
        public bool PatientHasHistory { get; set; } = false;

        public LateralityEnum Laterality { get; set; }

        /// <summary>
        /// Not initialized here, so it may be null rather than empty.
        /// </summary>
        public List<StudyDiagnosisDto> Diagnoses { get; set; }

        // --- AI Results ---
        /// <summary>
        /// AI classification result. Nullable — only populated after AI has processed this study.
        /// </summary>
        public AiResultEnum? AIResult { get; set; }

        /// <summary>
        /// Raw AI output as JSON (confidence scores, bounding boxes, etc.).
        /// </summary>
        public string? AIResultData { get; set; }

        /// <summary>
        /// Human-readable criticality alert generated by AI.
        /// </summary>
        public string? AICriticalityReport { get; set; }

        // --- AI Validation (second AI pass) ---
        /// <summary>
        /// Result of the second-pass AI validation checking the Radiologist's report
        /// for obvious anatomical/logical errors, ignoring subjective impressions.
        /// </summary>
        public AiValidationStatusEnum? AiValidationStatus { get; set; }

        /// <summary>
        /// AI-generated reason for the validation status.
        /// </summary>
        public string? AiValidationReason { get; set; }

        // ========================
        // AI SECOND OPINION
        // ========================

        /// <summary>
        /// Result of the second independent AI opinion.
        /// </summary>
        public AiFindingsStatusEnum? AiFindingsStatus { get; set; }

        /// <summary>
        /// Raw clinical findings text produced by the second AI pass.
        /// </summary>
        public string? AiFindings { get; set; }

        /// <summary>
        /// Structured JSON companion to <see cref="AiFindings"/> for UI consumers.
        /// </summary>
        public string? AiFindingsData { get; set; }

        /// <summary>
        /// Unlike the nullable AI fields, this always has a value, and an unset value falls back to
        /// the enum's default member.
        /// </summary>
        public MultiRegionStatusEnum MultiRegionStatus { get; set; }
        public string? DetectedRegions { get; set; } // JSON array of detected region/laterality candidates
    }
}
