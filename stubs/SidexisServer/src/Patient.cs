// Stand-in for the Sidexis server's patient record (the JSON shape the product's CDtoPatientData reads).
using System;

namespace SidexisServer
{
    public class Doctor
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class Patient
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string BirthDate { get; set; }
        public string CardId { get; set; }
        public Doctor AttendingDoctor { get; set; }
        public string Birthplace { get; set; }
        public string InsuranceNumber { get; set; }
        public int Sex { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
