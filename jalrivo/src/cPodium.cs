/*
 * Sends a single review invitation through the Podium v2 REST API as JSON and returns only
 * RestSharp's transport status as text, not the HTTP status code or the reply body.
 */
using RestSharp;
using System;

namespace jalrivo.dll
{
    public class cPodium
    {
        public string SendInvitation(string apiToken, string locationId, string phoneNumber, string firstName, string lastName, string email, bool isTest)
        {
            var client = new RestClient("https://podium.co/api/v2");

            var request = new RestRequest("review_invitations", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;

            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");
            // The token is sent in quotes after "Token token=".
            request.AddHeader("Authorization", "Token token=\"" + apiToken + "\"");

            request.AddBody(new 
                {
                    location_uid=locationId,
                    phone_number=phoneNumber, 
                    email= email,
                    first_name=firstName,
                    last_name=lastName,
                    customer_email=email,
                    is_test=isTest,
                    custom_email_content=false
                });

            IRestResponse response = client.Execute(request);

            // ResponseStatus reports whether the exchange finished, so an HTTP error reply can
            // still come back as "Completed".
            return response.ResponseStatus.ToString();
        }
    }
}
