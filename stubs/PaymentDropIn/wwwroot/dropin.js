// Stand-in for the payment provider's drop-in script (billing, not to be had here). It shows a pay
// button for the session it is given and answers unpaid: every payment is refused. Only a test's
// own call to the returned instance's complete() reports a payment as completed.
window.PaymentDropIn = {
    mount: (container, session) => {
        container.innerHTML = '';
        const info = document.createElement('p');
        info.textContent = 'Payment ' + session.reference + ' (' + session.environment + ', ' + session.locale + ')';
        const pay = document.createElement('button');
        pay.type = 'button';
        pay.id = 'dropin-pay';
        pay.textContent = 'Pay';
        pay.className = 'px-4 py-2 border border-red-500';
        const result = document.createElement('p');
        result.id = 'dropin-result';
        pay.onclick = () => { result.textContent = 'Payment refused'; };
        container.append(info, pay, result);
        return { complete: () => session.onPaymentCompleted() };
    }
};
