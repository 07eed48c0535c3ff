namespace WSIMServices
{
    using System;
    using System.Collections.Generic;

    using System.IdentityModel.Claims;
    using System.IdentityModel.Policy;

    using System.Security.Principal;
    using WSIMCommons;
    using WSIMServices.model;

    /// <summary>
    /// Clasa ce va implementa politica (verificarile) de securitate pentru sierviciul wfc
    /// </summary>
    public class WSIMAuthorizationPolicy : IAuthorizationPolicy
    {
        private readonly string id = Guid.NewGuid().ToString();

        #region IAuthorizationPolicy Members

    
        /// <summary>
        /// Evalueaza conditiile de securitate si furnizeaza obiectul IPrincipal
        /// </summary>
        /// <param name="evaluationContext">Contextul de evaluare</param>
        /// <param name="state">Obiectul de stare asociat</param>
        /// <returns>Daca conditiile au fost indeplinite </returns>
        public bool Evaluate(EvaluationContext evaluationContext, ref object state)
        {
            string username = null;
            //Valoarea implicit neexistenta

           

            // Extrage primul request in lista de reclame
            if (evaluationContext.ClaimSets.Count > 0 && evaluationContext.ClaimSets[0].Count > 0)
            {
                username = evaluationContext.ClaimSets[0][0].Resource.ToString();
            }

            if (String.IsNullOrEmpty(username))
            {
                return false;
            }


            IIdentity primaryIdentity = new WSIMIdentity(username);
            // Adauga un rol
            List<string> roles = new List<string>();
            if (username == "guest")
                roles.Add("Guest");
            else
                roles.Add("User");


            IPrincipal principal = new WSIMPrincipal(primaryIdentity, roles);


            // Storeaza informatiile in evaluation context pentru referinta ulterioara
            evaluationContext.Properties.Add("PrimaryIdentity", primaryIdentity);
            evaluationContext.Properties.Add("Principal", principal);

           
          
            return true; // Evaluareacu succes
            
        }

        /// <summary>
        /// Retine informatii despre entitatea ce a sursa politicii
        /// </summary>
        public System.IdentityModel.Claims.ClaimSet Issuer
        {
            get { return ClaimSet.System; }
        }

        public string Id
        {
            get { return id; }
        }
        #endregion
    }
}
