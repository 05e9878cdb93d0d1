/*
 * Holds the fields for adding a manufacturer record and checks them, alongside a response type
 * that carries a status flag, an error list and the manufacturer's code and name. Validate only
 * reads properties that are already set, so fill them in before calling it.
 */
using System.Collections.Generic;

namespace RALLEFEN.XmlModel.ABI.MID
{
    public class AddABIManufacture
    {
        public string ManufacturerIDCode { get; set; }
        public string ManufacturerName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so the caller gets all
        /// problems at once. The out list is always a new list, and the method returns true only
        /// when that list ends up empty. ManufacturerIDCode is not checked at all.
        /// </summary>
        public bool Validate( out List<string> errors )
        {
            errors = new List<string>();

            if ( string.IsNullOrEmpty( CountryCode ) )
            {
                errors.Add( "[ CountryCode ] is missing" );
            }
            else
            {
                if ( CountryCode.Length != 2 )
                {
                    errors.Add( "[ CountryCode ] must be 2 Characters" );
                }
            }

            if ( string.IsNullOrEmpty( ManufacturerName ) )
            {
                errors.Add( "[ ManufacturerName ] is missing" );
            }
            else
            {
                if ( ManufacturerName.Length > 100 )
                {
                    errors.Add( "[ ManufacturerName ] maximum length is 100" );
                }
            }

            // Street is optional: when it is null, the lifted comparison is false, so only a
            // non-null street longer than 94 characters is reported.
            if ( Street?.Length > 94 )
            {
                errors.Add( "[ Street ] maximum length is 94" );
            }

            if ( string.IsNullOrEmpty( City ) )
            {
                errors.Add( "[ City ] is missing" );
            }
            else
            {
                if ( City.Length > 67 )
                {
                    errors.Add( "[ City ] maximum length is 67" );
                }
            }

            if ( string.IsNullOrEmpty( PostalCode ) )
            {
                errors.Add( "[ PostalCode ] is missing" );
            }
            else
            {
                if ( PostalCode.Length > 10 )
                {
                    errors.Add( "[ PostalCode ] maximum length is 10" );
                }
            }


            return errors.Count == 0;
        }
    }

    public class AddABIManufactureResponse
    {
        public bool Status { get; set; }
        public List<string> Errors { get; set; }
        public string ManufacturerIDCode { get; set; }
        public string ManufacturerName { get; set; }
    }
}
