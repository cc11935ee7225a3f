namespace SOLRITIX.Utilities
{
    using System.Net.Mail;

    public partial class Email
    {
        #region Contextos

        private sealed partial class MailContext
        {
            /// <summary>
            /// Agrega un destinatario (Code: dirección, Description: nombre)
            /// </summary>
            public void AddRecipient(Dictionary destinatario)
            {
                Message.To.Add(new MailAddress(destinatario.Code, destinatario.Description));
            }

            /// <summary>
            /// Agrega un adjunto (Code: ruta del archivo)
            /// </summary>
            public void AddAttachment(Dictionary adjunto)
            {
                Message.Attachments.Add(new Attachment(adjunto.Code));
            }
        }

        private sealed partial class BodyContext
        {
            /// <summary>
            /// Reemplaza la llave (Code) por su valor (Description) en el cuerpo
            /// </summary>
            public void ReplaceKey(Dictionary llave)
            {
                BodyText = BodyText.Replace(llave.Code, llave.Description);
            }
        }

        #endregion
    }
}
