var FendelorPicker = {
    select: function (item) { item.className += ' selected'; }
};
