// Fills the table from its API; a button's data-modal opens in a <dialog> that a 204 post closes.
const table = document.querySelector('table[data-api]');
const dialog = document.body.appendChild(document.createElement('dialog'));

function loadTable() {
    const columns = [...table.querySelectorAll('th[data-column]')].map(th => th.dataset.column);
    fetch(table.dataset.api).then(response => response.json()).then(rows => table.tBodies[0].replaceChildren(...rows.map(row => {
        const tr = document.createElement('tr');
        columns.forEach(column => tr.insertCell().textContent = row[column] ?? '');
        const button = tr.insertCell().appendChild(document.createElement('button'));
        button.textContent = table.dataset.actionText;
        button.dataset.modal = table.dataset.action + '?id=' + row.id;
        return tr;
    })));
}

function openModal(url) {
    fetch(url).then(response => response.ok ? response.text() : Promise.reject(response.status)).then(html => {
        dialog.innerHTML = html + '<form method="dialog"><button>&times;</button></form>';
        dialog.showModal();
        const form = dialog.querySelector('form[method=post]');
        form && (form.onsubmit = () => {
            fetch(url, { method: 'POST', body: new FormData(form) })
                .then(response => response.status === 204 ? (dialog.close(), loadTable()) : alert(response.status));
            return false;
        });
    }).catch(alert);
}

document.onclick = event => event.target.dataset.modal && openModal(event.target.dataset.modal);
loadTable();
